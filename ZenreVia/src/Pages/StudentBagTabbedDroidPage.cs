/*
 * Builds a bottom-bar tabbed page with two student bag pages, each with its own icon, and keeps
 * this page's title in step with whichever tab is selected.
 */
using BottomBar.XamarinForms;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public class StudentBagTabbedDroidPage : BottomBarPage
    {
        private StudentBagPage studentBagPage;
        private StudentBagWkPage studentBagWkPage;
        public StudentBagTabbedDroidPage()
        {
            FixedMode = true;
            BarTextColor=Color.Blue;

            BarTheme = BarThemeTypes.Light;
            BarTextColor=Color.Blue;


            studentBagPage = new StudentBagPage { Icon = "book_learn.png" };
            studentBagWkPage = new StudentBagWkPage { Icon = "book_wk.png" };

            Children.Add(studentBagPage);
            Children.Add(studentBagWkPage);

            CurrentPageChanged += (sender, e) => {
                // If CurrentPage or its Title is null, the title becomes an empty string.
                Title = CurrentPage?.Title ?? string.Empty;
            };
        }
    }
}
