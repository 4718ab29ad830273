/*
 * Shows a page whose view model it creates as binding context and hands the page and its
 * navigation, then reloads data through that view model each time the page appears.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformPage : ContentPage
    {
        TeachingCircleInformViewModel ViewModel => BindingContext as TeachingCircleInformViewModel;

        public TeachingCircleInformPage()
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformViewModel();
            // Must follow the BindingContext assignment, since ViewModel reads the binding
            // context.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            await System.Threading.Tasks.Task.Delay(10);
            // Skips loading if a load is still running, so repeated appearances don't overlap
            // loads.
            if (ViewModel == null || ViewModel.IsBusy)
                return;

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
