/*
 * Shows the question results for one record: builds its view model from the id, gives it the
 * page's Navigation, and reloads the lists each time the page appears.
 */
using ZenreVia.Pages;
using System;
using System.Threading.Tasks;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionResultPage : ContentPage
    {
		TeachingCircleInformAddQuestionResultViewModel ViewModel => this.BindingContext as TeachingCircleInformAddQuestionResultViewModel;
        public TeachingCircleInformAddQuestionResultPage(long id)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddQuestionResultViewModel(id);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
	        // Waits 10 ms, then skips the load if an earlier one is still running, such as the one
	        // the view model's constructor starts.
	        await Task.Delay(10);
            if (ViewModel == null || ViewModel.IsBusy)
                return;
            await ViewModel.ExecuteLoadDataAsync(false);   

        }
    }
}
