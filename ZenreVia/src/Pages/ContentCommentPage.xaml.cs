/*
 * Shows the comments for a content item in a list backed by ContentCommentViewModel. The
 * constructor builds the cell template, creates the view model from the given ids and note text,
 * gives it the page and its navigation, and subscribes to "AddCommentMessage". Each time the page
 * appears, it checks for errors, sets the app's HasAppearing flag, and calls
 * ExecuteLoadData(false) when more can be loaded and no load is running.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentPage : ContentPage
    {
        /// <summary>
        /// Returns null when BindingContext holds anything other than a ContentCommentViewModel,
        /// which is why OnAppearing checks for null.
        /// </summary>
        ContentCommentViewModel ViewModel
        {
            get { return BindingContext as ContentCommentViewModel; }
        }

        public ContentCommentPage(int categoryId, long contentId, long commentId, string noteText)
        {
            InitializeComponent();
            // A ListView needs cells: the comment cell of ContentCommentPage.4, in place of the XAML's
            // template, whose SubjectCommentView binds members that comments don't have.
            CommentListView.ItemTemplate = new DataTemplate(new vm { root = this, parentValues = new object[] { this } }.LoadDataTemplate);

            // This must come before the next two lines, because ViewModel reads BindingContext and
            // returns null until it is set.
            BindingContext = new ContentCommentViewModel(categoryId, contentId, commentId, noteText);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            SemaphoreSlim semaphore = new SemaphoreSlim(1);
            
            MessagingCenter.Unsubscribe<ChatMessage>(this, "AddCommentMessage");
            MessagingCenter.Subscribe<CommentDetail>(this, "AddCommentMessage", CreateCommentInserter());
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            ViewModel.CheckError();
            App.DataModel.HasAppearing = true;

            // The short await returns control to the caller before CanLoadMore and IsBusy are
            // checked.
            await Task.Delay(10);
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
            {
                return;
            }
            await ViewModel.ExecuteLoadData(false);
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            await Task.Delay(0);
        }

        /// <summary>
        /// Clearing the selection at once leaves no row highlighted, so tapping the same row again
        /// still raises ItemSelected.
        /// </summary>
        private void CommentListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var myListView = this.FindByName<ListView>("CommentListView");
            if (myListView != null)
            {
                myListView.SelectedItem = null;
            }
        }
    }
}
