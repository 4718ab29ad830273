/*
 * Xamarin.Forms page that builds its own view model and gives it the page's navigation and the
 * page itself.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyPhoneNumberPage : ContentPage
    {
        /// <summary>
        /// Evaluates to null whenever BindingContext is not a MyPhoneNumberViewModel.
        /// </summary>
        MyPhoneNumberViewModel ViewModel => BindingContext as MyPhoneNumberViewModel;

        public MyPhoneNumberPage()
        {
            InitializeComponent();
            // Must run before the next two lines, which read ViewModel and would otherwise get
            // null.
            BindingContext = new MyPhoneNumberViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
