/*
 * Builds a bottom-bar tabbed page for one resource item. The constructor styles the bar, then
 * creates four child pages from the same View_Resource, each with its own icon and title, and adds
 * them in a fixed tab order. A handler then keeps the page's own Title matching whichever tab is
 * selected.
 */
using BottomBar.XamarinForms;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public class ResourceItemTabbedDroidPage : BottomBarPage
    {
        private ResourceItemDetailPage resourceItemDetailPage;
        private ResourceItemQuestionPage resourceItemQuestionPage;
        private ResourceItemRelevancePage resourceItemRelevancePage;
        private ResourceItemCommentPage resourceItemCommentPage;

        public ResourceItemTabbedDroidPage(View_Resource resItem)
        {
            FixedMode = true;
            BarTextColor = Color.Blue;
            BarTheme = BarThemeTypes.Light;
            BarTextColor = Color.Blue;

            resourceItemDetailPage = new ResourceItemDetailPage(resItem) { Icon = "wk_detail.png", Title = "详细" };

            resourceItemQuestionPage = new ResourceItemQuestionPage(resItem) { Icon = "wk_question.png", Title = "习题" };

            resourceItemRelevancePage = new ResourceItemRelevancePage(resItem) { Icon = "wk_comment.png", Title = "相关微课" };

            resourceItemCommentPage = new ResourceItemCommentPage(resItem) { Icon = "wk_relevance.png", Title = "评论" };

            // The order of these Add calls sets the left-to-right tab order, so the detail tab
            // comes first.
            Children.Add(resourceItemDetailPage);
            Children.Add(resourceItemQuestionPage);
            Children.Add(resourceItemRelevancePage);
            Children.Add(resourceItemCommentPage);

            CurrentPageChanged += (sender, e) =>
                        {
                            // When no page is current, this falls back to an empty string so Title
                            // is never null.
                            Title = CurrentPage?.Title ?? string.Empty;
                        };
        }
    }
}
