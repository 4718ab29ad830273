/*
 * Code-behind for the user information popup; after loading its XAML it binds a new
 * PopupUserInfoViewModel, which supplies the shown values and the dial command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupUserInfoView
    {
        public PopupUserInfoView()
        {
            InitializeComponent();
            BindingContext = new PopupUserInfoViewModel();
        }
    }
}
