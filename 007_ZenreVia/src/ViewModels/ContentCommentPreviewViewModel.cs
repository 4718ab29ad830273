/*
 * Loads the full text of one comment for a preview page and exposes it as NoteText.
 * ExecuteLoadDataAsync runs only while IsInline is true. It wraps LoadCommentOneAsync in IsBusy;
 * that method asks Comment/One for the comment with the stored commentId.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class ContentCommentPreviewViewModel : BaseViewModel
    {
        long commentId;

        public ContentCommentPreviewViewModel(long commentId)
        {
            this.commentId = commentId;
            Title = "内容";
        }

        #region 页面数据定义

        string _noteText;
        public string NoteText
        {
            get { return _noteText; }
            set { SetProperty(ref _noteText, value); }
        }
        #endregion// 页面数据定义

        #region 获取页面数据

        /// <summary>
        /// 获取页面数据
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            if (!IsInline)
                return;

            IsBusy = true;
            await LoadCommentOneAsync();
            IsBusy = false;
        }

        /// <summary>
        /// 获取文字评论
        /// </summary>
        public async Task LoadCommentOneAsync()
        {
            // Skips the request once text is already loaded for a nonzero id, so repeated loads do
            // not fetch again. With an id of zero the request is always sent.
            if ((commentId != 0) && (!string.IsNullOrEmpty(NoteText)))
                return;

            try
            {
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                var requestValues = new Dictionary<string, object>();
                requestValues.Add("commentId", commentId);
                var response = await WebApi.GetAsync<CommentDetail>
                    (ShareData.AuthHelper.ResourceServer, "Comment/One", requestValues);
                // A null result or any exception leaves NoteText unchanged, so the page keeps its
                // previous or empty text and shows no error.
                if (response.ResponseResult != null)
                {
                    NoteText = response.ResponseResult.CommentText;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion//  获取页面数据
    }
}
