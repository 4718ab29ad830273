/*
 * A Xamarin.Forms page that keeps a video URL and player type in read-only fields and shows only
 * its title, as a large word-wrapped label centered on screen.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public class FullScreenVideoPage : ContentPage
    {
        public readonly string Url;
        public readonly string PlayerType;

        /// <summary>
        /// When no player type is passed, PlayerType holds "Native".
        /// </summary>
        public FullScreenVideoPage(
            string url = "",
            string title = "",

            string playerType = "Native",
            bool isLive = false
        )
        {
            this.Url = url;
            // Title is the inherited page property, so one string serves as both page title and
            // label text.
            this.Title = title;
            this.PlayerType = playerType;

            var label = new Label
            {
                Text = title,
                FontSize = 28,
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            // Centering the layout as well as the label keeps the text in the middle of the page.
            var layout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };

            layout.Children.Add(label);
            this.Content = layout;
        }
    }
}
