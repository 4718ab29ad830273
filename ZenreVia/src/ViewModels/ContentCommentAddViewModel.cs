/*
 * Backs a popup for writing a comment on a content item. The ids given at construction are sent
 * with the typed text to Comment/Add using the current access token. On success the returned
 * CommentDetail is broadcast through MessagingCenter under "AddCommentMessage" so a listening page
 * can show it, and the popup closes. On failure an alert asks the user to retry and the popup
 * stays open. Both commands act only when given a non-null parameter, and ContentPage must be set
 * to the popup page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Models;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class ContentCommentAddViewModel : BaseViewModel
    {
        private int categoryId;
        private long contentId;
        private long commentId;
        /// <summary>
        /// The three ids are stored and sent unchanged with every save.
        /// </summary>
        public ContentCommentAddViewModel(int categoryId, long contentId, long commentId)
        {
            this.categoryId = categoryId;
            this.contentId = contentId;
            this.commentId = commentId;
        }

        private bool _isTextMessage;
        public bool IsTextMessage
        {
            get { return _isTextMessage; }
            set { SetProperty(ref _isTextMessage, value, "IsTextMessage"); }
        }

        private string _commentText;
        public string CommentText
        {
            get { return _commentText; }
            set { SetProperty(ref _commentText, value, "CommentText"); }
        }

        ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    new Command<object>(async (o) =>
                    {
                        // A null parameter does nothing, so the binding must supply a
                        // CommandParameter for cancel to close the popup.
                        if (o != null)
                        {
                            await ContentPage.Navigation.PopPopupAsync();//取消
                        }
                    });
            }
        }

        ICommand _saveCommand;
        public ICommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    new Command<object>(async (o) =>
                    {
                        if (o != null)
                        {
                            try
                            {
                                // Cleared before each attempt and set again if the request
                                // throws or returns no result.
                                IsTextMessage = false;
                                // Rebuilds the client with the current token before each post.
                                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                                var queryString = new Dictionary<string, object>
                                    {
                                        { "commentId", commentId },
                                        { "categoryId", categoryId },
                                        { "contentId",contentId },
                                        { "commentText",CommentText }
                                    };
                                // CommentText is sent as typed, null if the field was never
                                // touched.
                                var response = await WebApi.PostAsync<CommentDetail>(App.DataModel.AuthHelper.ResourceServer, "Comment/Add", queryString);

                                //记录详细信息，发送到交流详细页面
                                if (response.ResponseResult != null)
                                {
                                    // Only subscribers registered for sender type CommentDetail
                                    // and this exact message name receive the new comment.
                                    MessagingCenter.Send<CommentDetail>(response.ResponseResult, "AddCommentMessage");
                                }
                                else
                                {
                                    // A null result counts as a failure, the same as a thrown
                                    // exception.
                                    IsTextMessage = true;
                                }
                            }
                            catch (Exception)
                            {
                                IsTextMessage = true;
                            }

                            // The popup closes only when the post succeeded; a failure is shown
                            // and the typed text stays for another try.
                            if (!IsTextMessage)
                            {
                                await ContentPage.Navigation.PopPopupAsync();//保存
                            }
                            else
                            {
                                await ContentPage.DisplayAlert("错误", "评论发送失败，请重试！", "确定");
                            }
                        }
                    });
            }
        }

    }
}
