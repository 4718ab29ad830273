/*
 * Code-behind for the web popup; it loads its XAML and binds a new PopupWebViewViewModel, which
 * adds no members of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Models;
using ZenreVia.ViewModels;
using Rg.Plugins.Popup.Services;


namespace ZenreVia.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupWebView
    {
        public PopupWebView()
        {
            InitializeComponent();
            BindingContext = new PopupWebViewViewModel();
        }
    }
}
