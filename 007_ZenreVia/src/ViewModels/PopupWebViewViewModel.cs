/*
 * Gives the web popup a BaseViewModel binding context and adds no members of its own.
 */
using Xamarin.Forms;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Rg.Plugins.Popup.Services;


namespace ZenreVia.ViewModels
{
    public class PopupWebViewViewModel : BaseViewModel
    {
        public PopupWebViewViewModel()
        {
        }

    }
}
