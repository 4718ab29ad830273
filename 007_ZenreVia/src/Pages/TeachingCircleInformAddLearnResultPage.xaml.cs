/*
 * Binds a view model built from the given id, hands it this page and its navigation, and reloads
 * its data each time the page appears unless the view model reports busy.
 */
using System.Threading.Tasks;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    /// <summary>
    /// 学习成果
    /// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddLearnResultPage : ContentPage
	{
        /// <summary>
        /// Yields null if BindingContext is later set to an object of another type.
        /// </summary>
        TeachingCircleInformAddLearnResultViewModel ViewModel => BindingContext as TeachingCircleInformAddLearnResultViewModel;
        public TeachingCircleInformAddLearnResultPage(long id)
		{
			InitializeComponent();
            BindingContext = new TeachingCircleInformAddLearnResultViewModel(id);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(10);
            // Returning while busy keeps a second load from starting during one in progress.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
