/*
 * Backs a popup where the user writes a comment on one gather-data record. Before SaveCommand
 * runs, the caller has to set GatherDataInfo, GatherDataDetail and HeadTitle, and IsTextMessage
 * has to be true, because the command reads them to build and allow the post. SaveCommand posts
 * the comment as JSON, broadcasts the text through MessagingCenter on success and then closes the
 * popup; CancelCommand only closes it.
 */
using System;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Forms;
using Nito.AsyncEx;
using ZenreVia.Services.Cache;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 教研圈信息采集评论--ViewModel
    /// </summary>
    public class TeachingCircleInformEditGatherDataCommentViewModel : BaseViewModel
    {



        /// <summary>
        /// 构造方法
        /// </summary>
        public TeachingCircleInformEditGatherDataCommentViewModel()
        {

        }


        /// <summary>
        /// Acts as the send gate. SaveCommand runs only while it is true, clears it before posting
        /// and sets it back to true only when an exception occurs.
        /// </summary>
        private Boolean _isTextMessage;
        /// <summary>
        /// 是否允许发送评论
        /// </summary>
        public Boolean IsTextMessage
        {
            get
            {
                return _isTextMessage;
            }
            set
            {
                SetProperty(ref _isTextMessage, value);
            }
        }

        private String _headTitle;
        /// <summary>
        /// 页面标题
        /// </summary>
        public String HeadTitle
        {
            get => _headTitle;
            set => SetProperty(ref _headTitle, value);
        }

        private String _commentText;
        /// <summary>
        /// 评论文本
        /// </summary>
        public String CommentText
        {
            get => _commentText;
            set => SetProperty(ref _commentText, value);
        }

        private String _watermarkCommentText;
        /// <summary>
        /// 填写文本框提示文字
        /// </summary>
        public String WatermarkCommentText
        {
            get => _watermarkCommentText;
            set => SetProperty(ref _watermarkCommentText, value);
        }

        /// <summary>
        /// 信息采集
        /// </summary>
        public GatherDataInfo GatherDataInfo { get; set; }


        /// <summary>
        /// 信息采集明细
        /// </summary>
        public GatherDataDetail GatherDataDetail { get; set; }


        /// <summary>
        /// 取消
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    // The command parameter is only checked for null. Its value is not otherwise
                    // used.
                    if (o != null)
                    {
                        await PopupNavigation.Instance.PopAsync(true);
                    }
                });
            }
        }


        /// <summary>
        /// 保存或者匿名保存
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    // A null parameter returns before the gate is checked or any request is made.
                    if (o == null)
                    {
                        return;
                    }

                    IProgressDialog loadingDlg = null;
                    try
                    {

                        if (!IsTextMessage)
                        {
                            return;
                        }
                        // Clearing the flag before the first await stops a second tap from posting
                        // the same comment again.
                        IsTextMessage = false;


                        var dialogs = UserDialogs.Instance;

                        // GatherDataInfo and GatherDataDetail are dereferenced here. If either is
                        // null, the exception goes to the catch block, which sets IsTextMessage
                        // back to true.
                        var saveEntity = new GatherDataCommentPush
                        {
                            SendUserId = Settings.UserId,
                            HeadTitle = this.HeadTitle,
                            GatherDataId = this.GatherDataInfo.GatherDataId,
                            GatherDataUserId = this.GatherDataDetail.GatherDataUserId,
                            CommentText = this.CommentText,
                            UserId = this.GatherDataDetail.UserId
                        };

                        loadingDlg = dialogs.Loading("发送中...", null, null, true, MaskType.Black);
                        loadingDlg.Show();

                        // The entity is sent as a JSON string body to AddGatherDataComment.
                        var postBody = JsonConvert.SerializeObject(saveEntity);


                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        var res = await WebApi.PostAsync<int>(ShareData.AuthHelper.ResourceServer, "Inform/AddGatherDataComment", postBody);

                        // If PostAsync throws, this is skipped and the catch block hides the
                        // loading dialog.
                        loadingDlg.Hide();

                        // A result of zero or less shows an alert but is not treated as an
                        // exception, so IsTextMessage stays false.
                        if (res.ResponseResult <= 0)
                        {
                            dialogs.Alert("提交数据出现了错误！", "错误", "确定");
                        }
                        else
                        {
                            // Subscribers to EditGatherDataCommentMessage receive the sent comment
                            // text, with the current App as sender.
                            MessagingCenter.Send(Xamarin.Forms.Application.Current as App, "EditGatherDataCommentMessage", this.CommentText);
                        }
                    }
                    catch (Exception)
                    {
                        // loadingDlg is still null when the failure happens before the dialog is
                        // created, hence the null-conditional call.
                        loadingDlg?.Hide();
                        this.IsTextMessage = true;
                        UserDialogs.Instance.Alert("提交数据出现了错误！", "错误", "确定");
                        return;
                    }

                    // The popup closes in every case except when o is null, IsTextMessage is
                    // false, or an exception occurs.
                    await PopupNavigation.Instance.PopAsync(true);

                });
            }
        }



    }
}
