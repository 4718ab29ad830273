/*
 * Code-behind for a page that previews one comment: the constructor gives it a view model for that
 * comment id, and each appearance asks the view model to load data.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentPreviewPage
    {
        ContentCommentPreviewViewModel ViewModel => BindingContext as ContentCommentPreviewViewModel;

        public ContentCommentPreviewPage(long commentId)
        {
            InitializeComponent();

            // The view model gets this page's Navigation and the page itself.
            BindingContext = new ContentCommentPreviewViewModel(commentId)
            {
                Navigation = Navigation,
                ContentPage = this
            };
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, not only the first, so returning to this page loads again.
            await ViewModel.ExecuteLoadData(false);
        }
    }
}
