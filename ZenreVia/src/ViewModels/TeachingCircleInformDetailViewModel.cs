/*
 * Shows and pages one group's notices, combining server results with a local cache.
 * ExecuteLoadData and LoadMoreCommand both go through LoadInformItemAsync. That method advances
 * the shared page counter, stores each server item in the cache, reads from the cache when offline
 * or when the server gives nothing, and appends only items whose InformToId is not yet listed. A
 * MessagingCenter subscription made in the constructor fetches a single pushed notice and inserts
 * it at the top. GetInformVm turns each fetched or cached row into the display item by parsing its
 * content, action and recipient JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Data;
using ZenreVia.Helpers;
using ZenreVia.Models.Inform;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// The notices of one group (GroupId 0: the join requests), newest first, page by page from
    /// the server and kept in the local cache, which stands in for the server when offline. A
    /// pushed notice of the group ("ReceiverInform") goes to the top.
    /// </summary>
    public class TeachingCircleInformDetailViewModel : ViewModelBase
    {
        /// <summary>
        /// Local cache, used both to store fetched notices and to read pages when no server result
        /// is available.
        /// </summary>
        private readonly DataAccessLayer db = new DataAccessLayer();
        /// <summary>
        /// One-based number of the next page to request. LoadInformItemAsync increments it after
        /// each page, and a refresh in ExecuteLoadData resets it to 1.
        /// </summary>
        private int page = 1;

        public TeachingCircleInformDetailViewModel(View_Circle_Inform_UserInGroup viewCircleInformUserInGroup)
        {
            GroupId = viewCircleInformUserInGroup.GroupId;
            Title = viewCircleInformUserInGroup.Title ?? viewCircleInformUserInGroup.GroupName;
            LoadMoreCommand = new Command(async () => await LoadInformItemAsync());

            MessagingCenter.Subscribe<ReceiveInform>(this, "ReceiverInform", async (receiveInform) =>
            {
                // Pushes for other groups are ignored; this view lists only its own group.
                if (receiveInform.GroupId != GroupId)
                    return;
                try
                {
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var res = await WebApi.GetAsync<View_Circle_InformInUser>(App.DataModel.AuthHelper.ResourceServer, "Inform/InformInUserInfo", new Dictionary<string, object>
                    {
                        { "userId", Settings.UserId },
                        { "informId", receiveInform.InformId }
                    });
                    // The InformToId check keeps a notice that is already listed, for example one
                    // that arrived through paging first, from showing twice.
                    if (res.ResponseResult != null && InformItems.All(m => m.InformToId != res.ResponseResult.InformToId))
                    {
                        await db.InsertViewInformInUserAsync(res.ResponseResult);
                        // The collection is bound to the page, so the insert is moved to the main
                        // thread, because the callback continues after an await.
                        Device.BeginInvokeOnMainThread(() => InformItems.Insert(0, GetInformVm(res.ResponseResult)));
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            });
        }

        public long GroupId { get; }

        public ObservableRangeCollection<InformVm> InformItems { get; } = new ObservableRangeCollection<InformVm>();

        private bool _isDownloading;
        public bool IsDownloading
        {
            get { return _isDownloading; }
            set { SetProperty(ref _isDownloading, value); }
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // IsBusy keeps a second load from starting while one runs; IsMoreBusy in
            // LoadInformItemAsync guards the paging separately.
            if (IsBusy)
                return;
            IsBusy = true;
            if (isrefresh)
            {
                // A refresh starts again from page 1 with paging turned on and an empty list.
                page = 1;
                CanLoadMore = true;
                InformItems.Clear();
            }
            await LoadInformItemAsync();
            IsBusy = false;
        }

        public void CheckError()
        {
            // Being offline with nothing shown is the only error state; any shown items, even
            // cached ones, clear the error.
            if (!IsInline && InformItems.Count == 0)
            {
                IsError = true;
                ErrorMessage = "对不起，需要连接网络！";
                return;
            }
            IsError = false;
        }

        /// <summary>
        /// The next page: from the server when online (each notice cached), else from the cache.
        /// A short page ends the paging.
        /// </summary>
        public async Task LoadInformItemAsync()
        {
            if (!CanLoadMore || IsMoreBusy)
                return;
            IsMoreBusy = true;
            try
            {
                List<View_Circle_InformInUser> items = null;
                if (IsInline)
                {
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var res = await WebApi.GetAsync<List<View_Circle_InformInUser>>(App.DataModel.AuthHelper.ResourceServer, "Inform/InformInUserSearch", new Dictionary<string, object>
                    {
                        { "userId", Settings.UserId },
                        { "groupId", GroupId },
                        { "readType", 0 },
                        { "pagesize", pageSize },
                        { "page", page }
                    });
                    items = res.ResponseResult;
                    if (items != null)
                    {
                        foreach (var item in items)
                            await db.InsertViewInformInUserAsync(item);
                    }
                }
                // A null server result, or being offline, falls back to the cache for the same
                // page number, so a failed request still shows cached notices.
                if (items == null)
                    items = await db.GetViewInformInUserAsync(GroupId, page, pageSize);

                // Items already listed are skipped by InformToId, for example a notice inserted at
                // the top by a push that turns up again in a later page.
                InformItems.AddRange(items.Where(m => InformItems.All(i => i.InformToId != m.InformToId)).Select(GetInformVm).ToList());
                // With pageSize 20, a page of 20 items keeps paging on and a page of 12 ends it.
                // The page number advances even after a short page.
                CanLoadMore = items.Count >= pageSize;
                page++;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            IsMoreBusy = false;
        }

        /// <summary>
        /// Builds the display item. Reply state and buttons depend on InformLb: 0 is a join
        /// request, 1 and 2 notices, 3 a study task, 4 a question task, 5 a data collection.
        /// </summary>
        private InformVm GetInformVm(View_Circle_InformInUser item)
        {
            InformContent content = null;
            if (!String.IsNullOrEmpty(item.InformContentJson))
                content = JsonConvert.DeserializeObject<InformContent>(item.InformContentJson);

            var vm = new InformVm(ContentPage)
            {
                InformToId = item.InformToId,
                InformId = item.InformId,
                SendUserId = item.SendUserId,
                SendUserXm = item.SendUserXm,
                GroupId = item.GroupId,
                InformLb = item.InformLb,
                OtherId = item.OtherId,
                CreateDate = item.CreateDate,
                CreateTimeString = Utility.GetShortStringDateTime(item.CreateDate),
                HeadUrl = Utility.GetAvatarSourceUrl(item.SendUserId, 0),
                Title = content?.ContentText
            };
            if (!String.IsNullOrEmpty(item.ActionJson))
                vm.Action = JsonConvert.DeserializeObject<InformAction>(item.ActionJson);
            if (!String.IsNullOrEmpty(item.InformToJson))
                vm.InformTo = JsonConvert.DeserializeObject<InformTo>(item.InformToJson);

            // Whether the current user sent the notice decides who sees the result text and who
            // gets the reply buttons.
            var isSender = item.SendUserId == Settings.UserId;
            switch (vm.InformLb)
            {
                case 0:
                    // The sender of a request sees its state; the group's owner answers it.
                    if (item.IsReply)
                        vm.ResultText = item.ReplyResult == 1 ? "同意" : "拒绝";
                    else
                        vm.ResultText = isSender ? vm.Action?.WaitText : "";
                    // Only a recipient of an unanswered request gets the reply buttons.
                    vm.IsNotReply = !item.IsReply && !isSender;
                    break;
                case 1:
                case 2:
                    // A notice with an action (sign for it) waits for the reply; its sender keeps
                    // the button to the replies.
                    vm.IsNotReply = vm.Action != null && (isSender || !item.IsReply);
                    break;
                default:
                    // Study tasks, question tasks and data collections stay open until the
                    // recipient replies.
                    vm.IsNotReply = !item.IsReply;
                    break;
            }

            if (content?.Files != null && content.Files.Count > 0)
            {
                foreach (var fileItem in content.Files)
                {
                    vm.Files.Add(new FileVm(ContentPage)
                    {
                        FileType = fileItem.FileType,
                        FileName = fileItem.FileName,
                        FileUrl = fileItem.FileUrl,
                        Title = fileItem.Length > 0 ? (fileItem.FileName + "(" + Utility.FormatBytes(fileItem.Length) + ")") : fileItem.FileName,
                        Icon = fileItem.Icon,
                        PreviewIcon = fileItem.PreviewIcon,
                        Length = fileItem.Length,
                        PreviewIconVisible = !String.IsNullOrEmpty(fileItem.PreviewIcon)
                    });
                }
            }
            // HasFile follows the files actually built, so content without files, or a notice
            // without content JSON, gives false.
            vm.HasFile = vm.Files.Count > 0;
            return vm;
        }
    }
}
