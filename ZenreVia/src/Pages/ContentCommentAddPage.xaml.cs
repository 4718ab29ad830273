/*
 * Popup for writing a comment: the constructor builds the view model from the category, content
 * and comment ids and gives it this page and its navigation, and editor text changes set its
 * IsTextMessage flag.
 */
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentAddPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        private ContentCommentAddViewModel ViewModel => BindingContext as ContentCommentAddViewModel;

        public ContentCommentAddPage(int categoryId, long contentId, long commentId)
        {
            InitializeComponent();
            this.BindingContext = new ContentCommentAddViewModel(categoryId, contentId, commentId);
            // The ViewModel property reads BindingContext, so these assignments must come after
            // BindingContext is set.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            var txtMessage = this.FindByName<Editor>("TxtMessage");
            txtMessage?.Focus();
        }

        protected override bool OnBackgroundClicked()
        {
            Navigation.PopPopupAsync();
            // The popup is closed here, so returning false stops the library from closing it a
            // second time.
            return false;
        }
        private void MsgText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Both null and empty text clear the flag, so only a non-empty message sets it to
            // true.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                ViewModel.IsTextMessage = false;
                return;
            }
            ViewModel.IsTextMessage = true;
        }
    }
}
