/*
 * Internal contract with a single CleanupPage method for pages to implement.
 */
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    interface IPageLifetime
    {
        void CleanupPage();
    }
}
