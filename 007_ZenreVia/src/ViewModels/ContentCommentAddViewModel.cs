/*
 * Backs the popup where the user writes a new comment or a reply and posts it. The constructor
 * stores the target ids and picks the header and placeholder by whether commentId is zero. The
 * view binds CommentText and IsTextMessage. SaveCommand checks the IsTextMessage gate and the
 * text, then posts the ids and text to Comment/Add. When a comment comes back, it broadcasts that
 * comment through MessagingCenter under "AddCommentMessage" and then pops the popup.
 */
using Acr.UserDialogs;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class ContentCommentAddViewModel : BaseViewModel
    {
        int categoryId;
        long contentId;
        long commentId;

        /// <summary>
        /// A commentId of zero makes this a new top-level comment on the content. Any other value
        /// makes it a reply to that comment; the reply command in the list view model opens it with
        /// categoryId and contentId both zero.
        /// </summary>
        public ContentCommentAddViewModel(int categoryId, long contentId, long commentId)
        {
            this.categoryId = categoryId;
            this.contentId = contentId;
            this.commentId = commentId;
            if (commentId == 0)
            {
                HeadTitle = "新建评论";
                WatermarkCommentText = "请输入评论内容...";
            }
            else
            {
                HeadTitle = "回复";
                WatermarkCommentText = "请输入回复内容...";
            }
        }

        /// <summary>
        /// Gates SaveCommand: a save tap does nothing while this is false. It starts false, so it
        /// has to be set to true before the first save can post.
        /// </summary>
        bool _isTextMessage;
        public bool IsTextMessage
        {
            get { return _isTextMessage; }
            set { SetProperty(ref _isTextMessage, value); }
        }

        string _headTitle;
        public string HeadTitle
        {
            get { return _headTitle; }
            set { SetProperty(ref _headTitle, value); }
        }

        string _commentText;
        public string CommentText
        {
            get { return _commentText; }
            set { SetProperty(ref _commentText, value); }
        }

        string _watermarkCommentText;
        public string WatermarkCommentText
        {
            get { return _watermarkCommentText; }
            set { SetProperty(ref _watermarkCommentText, value); }
        }

        #region 点击事件定义
        ICommand _cancelCommand;
        public ICommand CancelCommand =>
            _cancelCommand ??
            new Command(async (o) =>
            {
                // The command parameter only has to be non-null; its value is not otherwise used.
                if (o != null)
                    await PopupNavigation.Instance.PopAsync();
            });

        ICommand _saveCommand;
        public ICommand SaveCommand =>
            _saveCommand ??
            new Command(async (o) =>
            {
                if (o != null)
                {
                    try
                    {
                        if (!IsTextMessage)
                            return;

                        IUserDialogs dialogs = UserDialogs.Instance;
                        // Newline characters are stripped before the emptiness test, so text of
                        // only "\n\n" counts as empty and shows the alert instead of posting.
                        // Spaces still count as content.
                        if (string.IsNullOrEmpty(CommentText?.Replace("\n", "").Replace("\r\n", "")))
                        {
                            dialogs.Alert("你还没有输入任何文本！", "错误", "确定");
                            return;
                        }

                        // Cleared before the network call so repeated taps are ignored; it is set
                        // back to true when the post throws or returns no comment.
                        IsTextMessage = false;

                        // WebApi is initialised with the current access token and resource server
                        // before each request, as every network call in these view models does.
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                        // These keys are the parameter names sent to Comment/Add. commentId stays
                        // zero for a top-level comment.
                        var requestValues = new Dictionary<string, object>();
                        requestValues.Add("commentId", commentId);
                        requestValues.Add("categoryId", categoryId);
                        requestValues.Add("contentId", contentId);
                        requestValues.Add("commentText", CommentText);
                        var response = await WebApi.PostAsync<CommentDetail>
                            (ShareData.AuthHelper.ResourceServer, "Comment/Add", requestValues);
                        if (response.ResponseResult != null)
                        {
                            // The created comment is sent with the application object as sender.
                            // This class keeps no list of its own, so whatever shows it has to
                            // subscribe to this message.
                            MessagingCenter.Send((App)Application.Current, "AddCommentMessage",
                                response.ResponseResult);
                        }
                        else
                        {
                            IsTextMessage = true;
                            UserDialogs.Instance.Alert("评论发送失败，请重试。", "错误", "确定");
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        IsTextMessage = true;
                        UserDialogs.Instance.Alert("评论发送失败，请重试。", "错误", "确定");
                        return;
                    }
                    // The popup closes after a post that returns the comment; a failed post shows
                    // an error and keeps the popup open with the typed text.
                    await PopupNavigation.Instance.PopAsync();
                }
            });

        #endregion// 点击事件定义
    }
}
