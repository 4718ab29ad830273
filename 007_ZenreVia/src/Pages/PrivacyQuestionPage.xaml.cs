/*
 * Xamarin.Forms page that builds its own view model, gives it the page's navigation and the page
 * itself, then asks it to load data each time the page appears unless a load is already running.
 */
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyQuestionPage : ContentPage
    {
        private PrivacyQuestionViewModel ViewModel => BindingContext as PrivacyQuestionViewModel;

        public PrivacyQuestionPage()
        {
            InitializeComponent();
            // Must run before the next two lines, since ViewModel reads BindingContext and would
            // be null otherwise.
            BindingContext = new PrivacyQuestionViewModel();
            ViewModel.Navigation = Navigation;           
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The 'as' cast yields null if BindingContext was replaced by another type.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
