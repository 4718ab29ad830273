/*
 * Lists the chat groups that the user manages, so they can pick where to forward the InformVm
 * passed to the constructor. ExecuteLoadData reads groups from the local DataAccessLayer cache, or
 * from the server when it is refreshing or the cache is empty. It then keeps only the groups where
 * IsManager is set. LoadDataAsync rewrites the cache from the server list, and CheckError sets the
 * network and login error state that the constructor and CheckRefresh both use.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ZenreVia.Data;
using ZenreVia.Models;
using ZenreVia.Helpers;

using Xamarin.Forms;
using XamControls.Helpers;


namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupTransInformViewModel : BaseViewModel
    {
        private DataModel dataModel;

        public bool FirstLoad { get; set; } = false;

        private ObservableRangeCollection<View_Chat_UserInGroup> _chatGroupList =
            new ObservableRangeCollection<View_Chat_UserInGroup>();

        private bool isLoadFinish;
        private DataAccessLayer db;
        /// <summary>
        /// Guards ExecuteLoadData against running twice at once; a call made while a load is
        /// running returns immediately.
        /// </summary>
        private bool isLoding;

        private InformVm informVm;

        public TeachingCircleChatGroupTransInformViewModel(InformVm informVm)
        {
            this.informVm = informVm;

            dataModel = App.DataModel;
            // Local cache of the user's groups, which LoadDataAsync refills and ExecuteLoadData
            // reads first.
            db = new DataAccessLayer(null);

            Title = "选择转发到的群组";

            IsEmpty = false;

            // 登录检查。
            CheckError();
        }


        private bool _isLogin;

        /// <summary>
        /// 显示登录
        /// </summary>
        public bool IsLogin
        {
            get { return _isLogin; }
            set
            {
                // Setting IsLogin also sets IsNotLogin to its opposite, so bindings to either stay
                // in step.
                SetProperty(ref _isLogin, value);

                IsNotLogin = !value;
            }
        }

        private bool _isNotLogin;

        /// <summary>
        /// 显示注销
        /// </summary>
        public bool IsNotLogin
        {
            get { return _isNotLogin; }
            set { SetProperty(ref _isNotLogin, value); }
        }

        private bool _isEmpty;

        /// <summary>
        /// 没有群组显示内容为空。
        /// </summary>
        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetProperty(ref _isEmpty, value); }
        }

        public ObservableRangeCollection<View_Chat_UserInGroup> ChatGroupList
        {
            get { return _chatGroupList; }
        }

        /// <summary>
        /// 加载显示数据。
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // When offline, a refresh request falls back to the local cache instead of the server.
            if (!IsInline)
                isrefresh = false;

            if (isLoding)
                return;

            isLoding = true;

            IsBusy = true;

            bool error = false;
            try
            {
                // 获取“我的群组”列表。

                List<View_Chat_UserInGroup> gList = null;

                if (!isrefresh)
                {
                    gList = await db.GetViewChatUserInGroupAsync();

                    // An empty cache is filled from the server, which also stores the groups
                    // locally.
                    if (gList.Count == 0)
                    {
                        // 获取群组列表。该接口没有完全更新。

                        gList = await LoadDataAsync();
                    }
                    else
                    {
                        gList = await db.GetViewChatUserInGroupAsync();

                        // 设置群头像。
                        foreach (var m in gList)
                        {
                            // Avatar URLs are recomputed from JiguangGroupId each time groups are
                            // read from the cache.
                            m.HeadUrl = Utility.GetAvatarSourceUrl(m.JiguangGroupId, 1);
                        }
                    }
                }
                else
                {
                    gList = await LoadDataAsync();
                }

                var newList = new List<View_Chat_UserInGroup>();

                // A null list, from a failed server load, leaves both the list and IsEmpty
                // unchanged.
                if (gList != null)
                {
                    // 从“我的群组”列表获取由我管理的群组。
                    foreach (var g in gList)
                    {
                        // Only groups the user manages are offered as forwarding targets.
                        if (g.IsManager)
                            newList.Add(g);
                    }

                    if(newList.Count > 0)
                    {
                        IsEmpty = false;

                        ChatGroupList.ReplaceRange(newList);
                    }
                    else
                    {
                        // When no group qualifies, the view shows the empty state, and the
                        // previous ChatGroupList contents are not cleared.
                        IsEmpty = true;
                    }
                }

            }
            catch
            {
                error = true;
            }

            if (error)
            {
                // Shown after the busy state has been set but before it is cleared.
                await ContentPage.DisplayAlert("错误", "不能获取群组.", "确定");
            }

            // Both flags are cleared after any outcome, so a later load is not blocked.
            isLoding = false;
            IsBusy = false;
        }

        /// <summary>
        /// 检查错误。
        /// </summary>
        public override async Task CheckRefresh()
        {
            // Only the error state is re-checked here; the group list is not reloaded.
            await Task.Delay(0);

            CheckError();
        }

        /// <summary>
        /// 检查网络和登录错误。
        /// </summary>
        public void CheckError()
        {
            // A positive stored UserId counts as logged in.
            IsLogin = Settings.UserId > 0;
            IsNotLogin = !IsLogin;

            // 是否联网。
            if (!IsInline)
            {
                // The network check comes first, so when the device is offline, that message is
                // shown even if the user is also logged out.
                IsError = true;
                ErrorMessage = "对不起，需要连接网络！";

                return;
            }

            // 是否登录。
            if (!IsLogin)
            {
                IsError = true;
                ErrorMessage = "对不起，你还没有登录泰微课！";

                return;
            }

            // The error is cleared only when the device is online and the user is logged in.
            IsError = false;
        }
        
        /// <summary>
        /// 加载数据
        /// </summary>
        private async Task<List<View_Chat_UserInGroup>> LoadDataAsync()
        {
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken,
                    App.DataModel.AuthHelper.ResourceServer);

                var result = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(
                    App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups");

                // The cache is changed only when the server returned a list; otherwise the old
                // cached rows stay.
                if (result.ResponseResult != null)
                {
                    // Old cached rows are deleted first, so the cache holds exactly this server
                    // list.
                    await db.DeleteViewChatUserInGroupAsync();

                    var gList = result.ResponseResult;
                    foreach (var m in gList)
                    {
                        // 设置：“群组名（成员数）”
                        m.Title = string.Format("{0}({1})", m.GroupName, m.MemberCount);

                        // 设置群头像
                        m.HeadUrl = Utility.GetAvatarSourceUrl(m.JiguangGroupId, 1);

                        // Each group is stored after its display title and avatar are set. For
                        // example, a group named "A" with 12 members gets the title "A(12)".
                        await db.InsertViewChatUserInGroupAsync(m);
                    }

                    return gList;
                }
            }
            catch (Exception ex)
            {
            }

            // Null here means no list was received, either a null result or an exception; the
            // caller then leaves the view unchanged.
            return null;
        }
    }
}
