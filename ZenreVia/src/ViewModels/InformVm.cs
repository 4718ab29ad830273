/*
 * Backs one notification with bindable state and the commands a user can run on it. The reply and
 * gather-stop commands show a loading dialog and initialise WebApi with the current token. They
 * call the resource server and, only after a positive ResponseResult, update the local store
 * through DataAccessLayer and clear IsNotReply. The remaining commands push pages: a reply list,
 * learning and question entry pages, a gather-data form, or WebPage views built from RedirectUrl
 * or ResourceServer with the access token in the query. Commands take an InformVm parameter, and
 * some read ids from that parameter while others read them from this instance.
 */
using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using XamControls.Helpers;
using System.Windows.Input;
using XamControls;
using System.Net.Http.Headers;
using ZenreVia.Data;
using ZenreVia.Models.Inform;
using Plugin.Geolocator;
using ZenreVia.Helpers;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    public class InformVm : ObservableObject
    {
        /// <summary>
        /// Local store whose cached reply state the reply and gather-stop commands update after the
        /// server accepts the change.
        /// </summary>
        DataAccessLayer db;
        #region ICommand


        public Page ContentPage { get; set; }
        public InformVm(Page page)
        {
            db = new DataAccessLayer(null);
            ContentPage = page;
        }

        /// <summary>
        /// Key sent to the server by the reply and gather-stop commands, always read from the
        /// command parameter.
        /// </summary>
        public long InformToId { get; set; }

        /// <summary>
        /// Together with GroupId, identifies the local record that UpdateViewInformInUserAsync
        /// changes; always read from this instance, not from the parameter.
        /// </summary>
        public long InformId { get; set; } = 0;

        /// <summary>
        /// Id of the linked learning, question or gather-data item. The Ans and Edit commands read
        /// it from this instance; the View and Result commands read it from the parameter.
        /// </summary>
        public long OtherId { get; set; } = 0;

        public int SendUserId { get; set; }
        public string SendUserXm { get; set; }

        public long GroupId { get; set; }
        /// <summary>
        /// Only the value 0 makes AcceptCommand and CancelCommand set ResultText.
        /// </summary>
        public int InformLb { get; set; }

        public InformAction Action { get; set; }
        public InformTo InformTo { get; set; }
        private ObservableCollection<FileVm> _files = new ObservableCollection<FileVm>();
        public ObservableCollection<FileVm> Files
        {
            get
            {
                return _files;
            }
            set
            {
                SetProperty(ref _files, value);
            }
        }
        public DateTime CreateDate { get; set; }

        public string CreateTimeString { get; set; }
        private bool _hasFile = false;
        public bool HasFile
        {
            get
            {
                return _hasFile;
            }
            set
            {
                SetProperty(ref _hasFile, value);
            }
        }
        /// <summary>
        /// Cleared by a successful accept, cancel or gather-stop; a failed server call leaves it
        /// unchanged.
        /// </summary>
        private bool _isNotReply = false;
        public bool IsNotReply
        {
            get
            {
                return _isNotReply;
            }
            set
            {
                SetProperty(ref _isNotReply, value);
            }
        }
        private string _headUrl;
        public string HeadUrl
        {
            get
            {
                return _headUrl;
            }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }

        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }

        /// <summary>
        /// Set by AcceptCommand or CancelCommand, and only when InformLb is 0.
        /// </summary>
        private string _resultText;
        public string ResultText
        {
            get
            {
                return _resultText;
            }
            set
            {
                SetProperty(ref _resultText, value);
            }
        }

        private ICommand _userInfoCommand;
        /// <summary>
        /// Opens the user popup for anyone but the signed-in user; tapping one's own entry does
        /// nothing.
        /// </summary>
        public ICommand UserInfoCommand => _userInfoCommand ?? (_userInfoCommand = new Command<int>(async (sendUserId) =>
        {
            if (sendUserId != Settings.UserId)
            {
                await ContentPage.Navigation.PushPopupAsync(new PopupUserInfoPage(sendUserId));
            }
        }));


        private ICommand _acceptCommand;
        /// <summary>
        /// Replies with replyResult 1 and attaches the current position when one is available.
        /// </summary>
        public ICommand AcceptCommand => _acceptCommand ?? (_acceptCommand = new Command<InformVm>(async (item) =>
          {
              // The loading dialog is hidden at the end, also when a call throws.
              var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
              dlg.Show();
              try
              {
              WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
              var latAndLng = "";
              // When no location is returned, latAndLng stays an empty string and the reply is
              // still sent; otherwise it is "latitude,longitude".
              var location = await Utility.GetCurrentLocation();
              if (location != null)
              {
                  latAndLng = string.Format("{0},{1}", location.Latitude, location.Longitude);
              }

              var dict = new Dictionary<string, object>();
              dict.Add("informToId", item.InformToId);
              dict.Add("replyResult", 1);
              dict.Add("latAndLng", latAndLng);
              var res = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/Reply", dict);
              // The local cache is updated only once the server has recorded the reply.
              if (res.ResponseResult <= 0)
              {
                  dlg.Hide();
                  await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                  return;
              }
              // The server call used the parameter's InformToId, but this update uses this
              // instance's InformId and GroupId, so the parameter is expected to be this same
              // item.
              await db.UpdateViewInformInUserAsync(InformId, GroupId, 1);
              IsNotReply = false;
              if (InformLb == 0)
              {
                  ResultText = "同意";
              }
              }
              finally
              {
                  // On the failure path the dialog has already been hidden before the alert, so
                  // this second Hide runs as well.
                  dlg.Hide();
              }
          }));

        private ICommand _cancelCommand;
        /// <summary>
        /// Same flow as AcceptCommand, but sends replyResult 0 and no location, and stores 0
        /// locally.
        /// </summary>
        public ICommand CancelCommand => _cancelCommand ?? (_cancelCommand = new Command<InformVm>(async (item) =>
        {
            var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
            dlg.Show();
            try
            {
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            var dict = new Dictionary<string, object>();
            dict.Add("informToId", item.InformToId);
            dict.Add("replyResult", 0);
            var res = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/Reply", dict);
            if (res.ResponseResult <= 0)
            {
                dlg.Hide();
                await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                return;
            }
            // Runs only after a positive ResponseResult; a failure alerts and returns before the
            // local store or ResultText change.
            await db.UpdateViewInformInUserAsync(InformId, GroupId, 0);
            IsNotReply = false;
            if (InformLb == 0)
            {
                ResultText = "拒绝";
            }
            }
            finally
            {
                dlg.Hide();
            }

        }));

        private ICommand _notReplyCommand;
        public ICommand NotReplyCommand => _notReplyCommand ?? (_notReplyCommand = new Command<InformVm>(async (item) =>
        {
            // Completes at once; the command's work is the navigation push that follows.
            await Task.Delay(0);
            // Passes this instance, not the command parameter, to the reply page.
            await ContentPage.Navigation.PushAsync(new TeachingCircleInformGeneralHasReplyPage(this));
        }));

        private ICommand _learnAnsCommand;
        public ICommand LearnAnsCommand => _learnAnsCommand ?? (_learnAnsCommand = new Command<InformVm>(async (item) =>
        {
            await Task.Delay(0);
            // Uses this instance's OtherId, while LearnViewCommand uses the parameter's.
            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddLearnResultPage(OtherId));
        }));

        private ICommand _learnViewCommand;
        public ICommand LearnViewCommand => _learnViewCommand ?? (_learnViewCommand = new Command<InformVm>(async (item) =>
        {
            await Task.Delay(0);
            // The path is resolved against RedirectUrl by the Uri(Uri, string) constructor, so a
            // base without a trailing slash loses its last path segment.
            var learnViewUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), $"App/TeacherLearnView/{item.OtherId}?clientIP={App.DataModel.ClientId}&lx=1&access_token={App.DataModel.Token.AccessToken}");
            await ContentPage.Navigation.PushAsync(new WebPage(learnViewUri, Title));
        }));

        private ICommand _questionAnsCommand;
        public ICommand QuestionAnsCommand => _questionAnsCommand ?? (_questionAnsCommand = new Command<InformVm>(async (item) =>
        {
            await Task.Delay(0);
            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddQuestionResultPage(OtherId));
        }));

        private ICommand _questionViewCommand;
        public ICommand QuestionViewCommand => _questionViewCommand ?? (_questionViewCommand = new Command<InformVm>(async (item) =>
        {
            await Task.Delay(0);
            var questionViewUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), $"App/TeacherResourceQuestions/{item.OtherId}?clientIP={App.DataModel.ClientId}&lx=1&access_token={App.DataModel.Token.AccessToken}");
            await ContentPage.Navigation.PushAsync(new WebPage(questionViewUri, Title));
        }));



        private ICommand _gatherDataEditCommand;
        public ICommand GatherDataEditCommand => _gatherDataEditCommand ?? (_gatherDataEditCommand = new Command<InformVm>(async (item) =>
        {
            await Task.Delay(0);
            // Opens the gather-data form for this instance's OtherId.
            await ContentPage.Navigation.PushAsync(new TeachingCircleInformEditGatherDataPage(OtherId,"填写信息"));
        }));

        private ICommand _gatherDataStopCommand;
        /// <summary>
        /// Ends data gathering on the server for the parameter's InformToId and, on success, marks
        /// the local record as replied with 1.
        /// </summary>
        public ICommand GatherDataStopCommand => _gatherDataStopCommand ?? (_gatherDataStopCommand = new Command<InformVm>(async (item) =>
        {
            await Task.Delay(0);
            var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
            dlg.Show();
            try
            {
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            var dict = new Dictionary<string, object>();
            dict.Add("informToId", item.InformToId);
            var res = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/GatherDataStop", dict);
            if (res.ResponseResult <= 0)
            {
                dlg.Hide();
                await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                return;
            }
            // Uses the same local update and value as an accepted reply.
            await db.UpdateViewInformInUserAsync(InformId, GroupId, 1);
            IsNotReply = false;
            }
            finally
            {
                dlg.Hide();
            }

        }));

        private ICommand _gatherDataResultCommand;
        public ICommand GatherDataResultCommand => _gatherDataResultCommand ?? (_gatherDataResultCommand = new Command<InformVm>(async (item) =>
        {
            await Task.Delay(0);
            // Unlike the View commands, this resolves the path against ResourceServer, not
            // RedirectUrl.
            var gatherDataUri = new Uri(new Uri(App.DataModel.AuthHelper.ResourceServer), $"Home/GatherDataResultPage/{item.OtherId}?access_token={App.DataModel.Token.AccessToken}");
            await ContentPage.Navigation.PushAsync(new WebPage(gatherDataUri, "信息采集结果"));
        }));


        #endregion
    }
}
