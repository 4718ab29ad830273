using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ZenreVia.Common;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentAddPage : PopupPage
    {
        private ContentCommentAddViewModel ViewModel
        {
            get
            {
                return (BindingContext as ContentCommentAddViewModel);
            }
        }

        public ContentCommentAddPage(int categoryId, long contentId,long commentId)
        {
            InitializeComponent();

            // The view model must be set first; the ViewModel property returns null until then.
            BindingContext = new ContentCommentAddViewModel(categoryId, contentId, commentId);

            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Looked up by name, and checked for null, so a missing editor leaves the sheet open
            // without focus.
            var overviewTxt = this.FindByName<Editor>("TxtMessage");
            if (overviewTxt != null)
            {
                overviewTxt.Focus();
            }
        }

        protected override bool OnBackgroundClicked()
        {
            // Pops on the main thread and returns false, so the sheet is never closed twice by the
            // base handling.
            Device.BeginInvokeOnMainThread(async () => await PopupNavigation.Instance.PopAsync());

            return false;
        }

        private void MsgText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty or cleared text disables confirm and greys its label through the IsTextMessage
            // triggers.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                ViewModel.IsTextMessage = false;
            }
            else
            {
                ViewModel.IsTextMessage = true;
            }
        }
    }
}
