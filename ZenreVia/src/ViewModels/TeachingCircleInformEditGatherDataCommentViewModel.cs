/*
 * Reuses the member form to read one member's answers, and adds a comment that the collector posts
 * back. The constructor sets IsEnd, so the inherited choice editing and saving stay off.
 * LoadDataDetailAsync first fetches the member's GatherDataDetail by its own id and takes the
 * collection id, the member's name and any earlier comment from it. It then lets the base load the
 * collection with that detail already set, so the base does not fetch the caller's own answers.
 * SaveCommand replaces the base command and posts only the comment.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Helpers;
using ZenreVia.Models;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// The collector reads one member's filled-in data (read-only) and comments on it.
    /// </summary>
    public class TeachingCircleInformEditGatherDataCommentViewModel : TeachingCircleInformEditGatherDataViewModel
    {
        /// <summary>
        /// Id of the member's filled-in record, not of the collection; the collection id is known
        /// only after loading.
        /// </summary>
        private readonly long gatherDataUserId;

        public TeachingCircleInformEditGatherDataCommentViewModel(long gatherDataUserId)
        {
            this.gatherDataUserId = gatherDataUserId;
            Title = "信息采集批注";
            // Set before loading, so the base keeps it true through its IsEnd OR check and builds
            // the fields read-only.
            IsEnd = true;
        }

        private string _dataUserName;
        public string DataUserName
        {
            get { return _dataUserName; }
            set { SetProperty(ref _dataUserName, value); }
        }

        private string _commentText;
        public string CommentText
        {
            get { return _commentText; }
            set { SetProperty(ref _commentText, value); }
        }

        public override async Task LoadDataDetailAsync()
        {
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var res = await WebApi.GetAsync<GatherDataDetail>(App.DataModel.AuthHelper.ResourceServer, "Inform/GatherDataDetail", new Dictionary<string, object> { { "gatherDataUserId", gatherDataUserId } });
                GatherDataDetail = res.ResponseResult;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            if (GatherDataDetail == null)
            {
                await ContentPage.DisplayAlert("错误", "没有找到该用户填写的信息！", "确定");
                return;
            }
            // gatherDataId is still 0 from the parameterless base constructor. It must be set
            // before the base call, which requests the collection by it.
            gatherDataId = GatherDataDetail.GatherDataId;
            DataUserName = GatherDataDetail.Name;
            CommentText = GatherDataDetail.Comment;
            await base.LoadDataDetailAsync();
        }

        private ICommand _saveCommand;
        public override ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(async () =>
        {
            // Both are set only by a successful load, so the command does nothing before one.
            if (GatherDataDetail == null || GatherDataInfo == null)
                return;
            var dialogs = UserDialogs.Instance;
            var push = new GatherDataCommentPush
            {
                SendUserId = Settings.UserId,
                HeadTitle = HeadTitle,
                GatherDataId = GatherDataInfo.GatherDataId,
                GatherDataUserId = GatherDataDetail.GatherDataUserId,
                CommentText = CommentText,
                UserId = GatherDataDetail.UserId,
                UserXm = DataUserName
            };
            var loadingDlg = dialogs.Loading("发送中...", null, null, true, MaskType.Black);
            loadingDlg.Show();
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var res = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/AddGatherDataComment", JsonConvert.SerializeObject(push));
                loadingDlg.Hide();
                // Zero or less from the server means failure; the page stays open with the comment
                // kept.
                if (res.ResponseResult <= 0)
                {
                    dialogs.Alert("提交数据出现了错误！", "错误", "确定");
                    return;
                }
                await Navigation.PopAsync();
            }
            catch (Exception e)
            {
                loadingDlg.Hide();
                Console.WriteLine(e);
            }
        }));
    }
}
