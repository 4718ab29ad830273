/*
 * Builds the page, binds it to a new PrivacyViewModel, then gives that view model the page's
 * navigation and the page itself.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPage : ContentPage
    {
        PrivacyViewModel ViewModel => BindingContext as PrivacyViewModel;

        public PrivacyPage()
        {
            InitializeComponent();
            BindingContext = new PrivacyViewModel();
            // Must come after the BindingContext assignment, since ViewModel casts BindingContext
            // and would be null before it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }
    }
}
