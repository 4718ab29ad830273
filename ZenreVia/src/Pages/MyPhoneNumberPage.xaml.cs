/*
 * Builds its own view model, gives it this page and its navigation, and raises a shared app-wide
 * flag that stays set until the page disappears.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class MyPhoneNumberPage : global::Xamarin.Forms.ContentPage
    {
        private global::ZenreVia.ViewModels.MyPhoneNumberViewModel ViewModel
        {
            get { return BindingContext as global::ZenreVia.ViewModels.MyPhoneNumberViewModel; }
        }
        
        public MyPhoneNumberPage()
        {
            InitializeComponent();
            BindingContext = new global::ZenreVia.ViewModels.MyPhoneNumberViewModel();
            // Must follow the BindingContext assignment, because ViewModel reads BindingContext
            // and would be null before it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            App.DataModel.IsPhoneNumberPage = true;
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            App.DataModel.IsPhoneNumberPage = false;
        }
    }
}
