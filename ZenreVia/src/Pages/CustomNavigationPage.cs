/*
 * Navigation page that lets popped pages release their resources by calling CleanupPage on any
 * that implement IPageLifetime.
 */
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public class CustomNavigationPage : NavigationPage
    {
        public CustomNavigationPage(Page content) : base(content)
        {
            Init();
        }

        void Init()
        {
            base.Popped += (sender, e) =>
            {
                // Pages that do not implement IPageLifetime cast to null and are skipped.
                IPageLifetime v = e.Page as IPageLifetime;

                if (v != null)
                {
                    v.CleanupPage();
                }
            };
        }
    }
}
