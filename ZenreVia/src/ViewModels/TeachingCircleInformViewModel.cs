using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.CustomControls;
using ZenreVia.Data;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using ZenreVia.Services;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// The informs tab of the circle: the user's groups, each with its number of unread informs,
    /// kept in the View_Circle_Inform_UserInGroup cache, which stands in for the server when
    /// offline. A tapped group opens its informs.
    /// </summary>
    public class TeachingCircleInformViewModel : BaseViewModel
    {
        private readonly DataAccessLayer db = new DataAccessLayer();
        private bool _isNotLogin;
        private bool _isRefreshing;
        private ICommand _refreshCommand;
        private ICommand _addCommand;

        public TeachingCircleInformViewModel()
        {
            Title = "通知";
            PropertyChanged += OnCurrentSelectedItemChanged;
        }

        public ObservableRangeCollection<View_Circle_Inform_UserInGroup> InformGroupList { get; } = new ObservableRangeCollection<View_Circle_Inform_UserInGroup>();

        public bool IsNotLogin
        {
            get { return _isNotLogin; }
            set { SetProperty(ref _isNotLogin, value); }
        }

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { SetProperty(ref _isRefreshing, value); }
        }

        public ICommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new Command(async () => await ExecuteLoadDataAsync(true)));
            }
        }

        /// <summary>
        /// 添加: joins a group, as the groups tab's 添加 does.
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new Command(async () => await Navigation.PushAsync(new TeachingCircleChatGroupAddPage())));
            }
        }

        /// <summary>
        /// The groups come from the circle's group cache (from the server when it is empty or on a
        /// refresh), their unread counts from the server; offline, the list is the cache's.
        /// </summary>
        public async Task ExecuteLoadDataAsync(bool isRefresh)
        {
            CheckError();
            if (!IsLogin)
            {
                InformGroupList.Clear();
                LoadStatus = CollectionLoadStatus.None;
                IsRefreshing = false;
                return;
            }
            if (IsBusy)
                return;
            IsBusy = true;
            LoadStatus = CollectionLoadStatus.StartLoading;
            try
            {
                List<View_Circle_Inform_UserInGroup> items;
                if (IsInline)
                {
                    var groups = isRefresh ? null : await db.GetViewChatUserInGroupAsync();
                    if (groups == null || groups.Count == 0)
                    {
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                        groups = (await WebApi.GetAsync<List<View_Chat_UserInGroup>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", null)).ResponseResult ?? new List<View_Chat_UserInGroup>();
                    }
                    var counts = await Utility.GetUnReadInformCountsAsync();
                    items = groups.Select(g => new View_Circle_Inform_UserInGroup
                    {
                        UserId = Settings.UserId,
                        GroupId = g.GroupId,
                        JiguangGroupId = g.JiguangGroupId,
                        GroupName = g.GroupName,
                        Description = g.Description,
                        Lb = g.Lb,
                        OwnKey = g.OwnKey,
                        OwnUserId = g.OwnUserId,
                        OwnName = g.OwnName,
                        CreateDate = g.CreateDate,
                        IsManager = g.IsManager,
                        Title = g.GroupName,
                        HeadUrl = Utility.GetAvatarSourceUrl(g.JiguangGroupId, 1),
                        UnReadCnt = counts?.FirstOrDefault(c => c.GroupId == g.GroupId)?.UnReadCount ?? 0
                    }).ToList();
                    await db.DeleteViewInformUserInGroupAsync();
                    foreach (var item in items)
                    {
                        item.UnReadText = item.UnReadCnt > 0 ? item.UnReadCnt.ToString() : "";
                        await db.InsertViewInformUserInGroupAsync(item);
                    }
                    // All the user's unread informs, those of no group too, make the badge's count.
                    if (counts != null)
                    {
                        App.DataModel.UnReadInformCount = counts.Sum(c => c.UnReadCount);
                        DependencyService.Get<IJiguang>().SetAppBadgeCount();
                    }
                }
                else
                {
                    items = await db.GetViewInformUserInGroupAsync();
                }
                InformGroupList.ReplaceRange(items);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            IsBusy = false;
            IsRefreshing = false;
        }

        public void CheckError()
        {
            IsNotLogin = !IsLogin;
            // As on the groups tab, being offline is told before not being signed in.
            if (!IsInline)
            {
                IsError = true;
                ErrorMessage = "对不起，需要连接网络！";
                return;
            }
            if (!IsLogin)
            {
                IsError = true;
                ErrorMessage = "对不起，你还没有登录泰微课！";
                return;
            }
            IsError = false;
        }

        /// <summary>
        /// A tapped group (the list's selection) opens its informs; the selection is cleared so that
        /// the group can be tapped again.
        /// </summary>
        private async void OnCurrentSelectedItemChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(CurrentSelectedItem) || !(CurrentSelectedItem is View_Circle_Inform_UserInGroup group))
                return;
            CurrentSelectedItem = null;
            await Navigation.PushAsync(new TeachingCircleInformDetailPage(group));
        }
    }
}
