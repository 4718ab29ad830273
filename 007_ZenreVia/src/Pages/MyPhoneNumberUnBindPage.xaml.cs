/*
 * Creates its own view model as the binding context, then hands that view model the page's
 * navigation and the page itself.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyPhoneNumberUnBindPage : ContentPage
    {
        MyPhoneNumberUnBindViewModel ViewModel => BindingContext as MyPhoneNumberUnBindViewModel;

        public MyPhoneNumberUnBindPage()
        {
            InitializeComponent();

            BindingContext = new MyPhoneNumberUnBindViewModel();
            // This must follow the assignment above, because ViewModel is a cast of BindingContext
            // and would be null before it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }
    }
}
