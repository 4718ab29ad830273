/*
 * Hosts a ResourceSelViewModel built from the caller's attachment pick list, hands it the page's
 * navigation, the page itself and the search handler, then reloads its data whenever the page
 * appears.
 */
using System.Collections.ObjectModel;
using ZenreVia.Helpers;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceSelPage : ContentPage
    {
        private ResourceSelViewModel ViewModel => BindingContext as ResourceSelViewModel;

        public ResourceSelPage(ObservableCollection<AttachmentPickFile> attachmentPickFileItems)
        {
            InitializeComponent();
            // This must precede the assignments below, because ViewModel reads BindingContext and
            // would be null before it.
            BindingContext = new ResourceSelViewModel(attachmentPickFileItems);

            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResourceSearchHandler = ResourceSearchHandler;

            ShareData.TryGetLocation();
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, not only the first, so returning to this page reloads.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
