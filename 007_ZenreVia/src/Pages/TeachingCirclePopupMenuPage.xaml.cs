/*
 * Builds a popup menu page that creates its own view model, gives it the page and its navigation,
 * and has it load data whenever the page appears.
 */
using Rg.Plugins.Popup.Services;

using ZenreVia.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCirclePopupMenuPage
    {
        TeachingCirclePopupMenuViewModel ViewModel => BindingContext as TeachingCirclePopupMenuViewModel;

        public TeachingCirclePopupMenuPage()
        {
            InitializeComponent();

            IsAnimationEnabled = false;

            CloseWhenBackgroundIsClicked = true;

            BackgroundClicked += async (s, e) => await PopupNavigation.Instance.PopAsync();

            BindingContext = new TeachingCirclePopupMenuViewModel();

            // ViewModel casts BindingContext, so these assignments must come after it is set.
            ViewModel.Navigation = Navigation;

            ViewModel.ContentPage = this;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, not only the first.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
