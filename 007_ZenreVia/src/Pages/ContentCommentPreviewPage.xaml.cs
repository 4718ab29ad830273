/*
 * Xamarin.Forms page previewing one comment by id: the constructor creates its view model and
 * hands it the page and navigation, and each appearance reloads data through it.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentPreviewPage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext holds another type.
        /// </summary>
        ContentCommentPreviewViewModel ViewModel => BindingContext as ContentCommentPreviewViewModel;
        public ContentCommentPreviewPage(long commentId)
        {
            InitializeComponent();
            // Must precede the next two lines, which reach the view model through ViewModel.
            BindingContext = new ContentCommentPreviewViewModel(commentId);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, including returns from other pages.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
