/*
 * Creates its own view model and gives it the page's navigation and the page itself. Each time the
 * page appears, it waits briefly, then asks the view model to load data unless it is busy.
 */
using System;
using System.Threading.Tasks;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentVideoPage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext holds anything other than a StudentVideoViewModel, which
        /// OnAppearing checks for.
        /// </summary>
        private StudentVideoViewModel ViewModel => BindingContext as StudentVideoViewModel;

        public StudentVideoPage()
        {
            InitializeComponent();
            BindingContext = new StudentVideoViewModel();
            // This must come after the BindingContext assignment, because ViewModel reads
            // BindingContext.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(10);
            // Loading is skipped when there is no view model or IsBusy is true.
            if (!(ViewModel == null || ViewModel.IsBusy))
            {
                await ViewModel.ExecuteLoadDataAsync(false);
            };

        }
    }
}
