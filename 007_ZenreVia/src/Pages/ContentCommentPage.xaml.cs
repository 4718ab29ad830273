/*
 * Passes category, content and comment ids and a note from navigation query parameters to the view
 * model, then reloads data each time the page appears. It also handles "AddCommentMessage" on the
 * main thread, adding the new comment as a reply under its parent or as a new top-level entry,
 * then scrolling to the top.
 */
using System;
using System.Linq;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(CategoryIdString), "categoryId")]
    [QueryProperty(nameof(ContentIdString), "contentId")]
    [QueryProperty(nameof(CommentIdString), "commentId")]
    [QueryProperty(nameof(NoteText), "note")]
    public partial class ContentCommentPage : ContentPage
    {
        /// <summary>
        /// TryParse leaves id at 0 for null or non-numeric input, so "abc" sets the id to 0.
        /// </summary>
        public string CategoryIdString { set { int id; int.TryParse(value, out id); ViewModel.CategoryId = id; } }
        public string ContentIdString { set { int id; int.TryParse(value, out id); ViewModel.ContentId = id; } }
        public string CommentIdString { set { int id; int.TryParse(value, out id); ViewModel.CommentId = id; } }
        /// <summary>
        /// The note arrives URL-encoded, so "a%20b" becomes "a b".
        /// </summary>
        public string NoteText { set { ViewModel.NoteText = System.Web.HttpUtility.UrlDecode(value); } }

        ContentCommentViewModel ViewModel => BindingContext as ContentCommentViewModel;

        public ContentCommentPage()
        {
            InitializeComponent();

            BindingContext = new ContentCommentViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            // The subscriber is the shared App object, so unsubscribing first removes any handler
            // left by an earlier page instance and only this page updates its list.
            MessagingCenter.Unsubscribe<App, CommentDetail>((App)Application.Current, "AddCommentMessage");
            MessagingCenter.Subscribe<App, CommentDetail>((App)Application.Current, "AddCommentMessage", (sender, model) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        model.HeadUrl = Utility.GetAvatarSourceUrl(model.UserId, 0);
                        // A text of 100 or more characters gets "..." appended and a "查看" link
                        // text.
                        if (model.CommentText.Length >= 100)
                        {
                            model.CommentText += "...";
                            model.MoreText = "查看";
                        }

                        // A matching parent gets the reply as its first child; otherwise an unseen
                        // CommentId becomes a new top-level comment.
                        var itemP = ViewModel.CommentItems.FirstOrDefault(m => m.CommentId == model.ParentId);
                        if (itemP != null)
                        {
                            itemP.Childs.Insert(0, model);
                            itemP.ChildCount++;
                        }
                        else if (ViewModel.CommentItems.FirstOrDefault(m => m.CommentId == model.CommentId) == null)
                        {
                            model.Childs.Clear();
                            ViewModel.CommentItems.Insert(0, model);
                            ViewModel.CommentCount++;
                        }

                        CommentListView.ScrollTo(index: 0);
                    }
                    catch (Exception ex)
                    {
                        // Failures are only logged, so a bad message leaves the list unchanged.
                        System.Console.WriteLine(ex);
                    }
                });
            }, null);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
