/*
 * Loads the text of one comment by id from Comment/One into NoteText. ExecuteLoadData skips the
 * request when offline and sets IsBusy around the fetch. LoadCommentOneAsync returns early once
 * text is already loaded for a nonzero id, so repeated loads do not fetch again. Errors are
 * swallowed and leave NoteText as it was.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreVia.Models;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class ContentCommentPreviewViewModel : BaseViewModel
    {
        private DataModel dataModel;
        private long commentId;
        public ContentCommentPreviewViewModel(long commentId)
        {
            dataModel = App.DataModel;

            this.commentId = commentId;
            Title = "内容";
        }

        private string _noteText;
        public string NoteText
        {
            get { return _noteText; }
            set { SetProperty(ref _noteText, value, "NoteText"); }
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }

            // The fetch catches its own exceptions, so IsBusy is cleared below even when the
            // request fails.
            IsBusy = true;

            await LoadCommentOneAsync();

            IsBusy = false;
        }

        public async Task LoadCommentOneAsync()
        {
            // With id 5 and text already loaded this returns at once; with id 0 it fetches every
            // time.
            if (commentId != 0 && !string.IsNullOrEmpty(NoteText)) { return; }

            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var queryString = new Dictionary<string, object>
                {
                    { "commentId", commentId }
                };
                var response = await WebApi.GetAsync<CommentDetail>(App.DataModel.AuthHelper.ResourceServer, "Comment/One", queryString);
                //记录交流详情
                if (response.ResponseResult != null)
                {
                    NoteText = response.ResponseResult.CommentText;
                }
            }
            catch (Exception)
            {
            }

        }
    }
}
