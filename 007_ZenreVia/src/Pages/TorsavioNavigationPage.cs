/*
 * Navigation page whose blue bar and white text are applied by both constructors, with or without
 * a root page.
 */
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public class TorsavioNavigationPage:NavigationPage
    {
        public TorsavioNavigationPage(Page root):base(root) {
            this.Init();
        }

        public TorsavioNavigationPage()
        {
            this.Init();
        }

        void Init() {
            BarBackgroundColor =Color.FromHex("#03A9F4");
            BarTextColor = Color.White;
        }
    }
}
