/*
 * Keeps the signed-in user's chat groups in a bindable list, read from a local database table,
 * with the web service used to fill or refresh that table. ExecuteLoadData reads the table first
 * and calls LoadDataAsync only when the table is empty or an online refresh is asked for;
 * LoadDataAsync rebuilds the table from the server's full list. AddGroupAsync, DeleteGroupAsync
 * and UpdateGroupAsync change the table one group at a time, then post the matching list change to
 * the main thread. The commands open group pages or remove the user from a group, and CheckError
 * sets the login and error flags from the settings and the connection state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZenreVia.Models;
using ZenreVia.Helpers;
using ZenreVia.Data;
using ZenreVia.Services;
using XamControls.Helpers;
using Acr.UserDialogs;
using ZenreVia.Pages;
using Rg.Plugins.Popup.Extensions;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Binds to a page; ContentPage, Navigation, IsInline, IsError, ErrorMessage and IsBusy are
    /// inherited from BaseViewModel, not declared here.
    /// </summary>
    public class TeachingCircleChatGroupViewModel : BaseViewModel
    {
        /// <summary>
        /// App-wide data model; RemoveCommand deletes through its Db, while every other method here
        /// uses the db field.
        /// </summary>
        private DataModel dataModel;
        private bool isLoadFinish;
        private DataAccessLayer db = null;
        /// <summary>
        /// Set while ExecuteLoadData runs, so a second call made during a load returns at once
        /// instead of loading twice.
        /// </summary>
        private bool isLoding;
        private bool _isLogin;
        private bool _isNotLogin;
        private bool _isEmpty;
        private ICommand _addInformCommand;
        private ICommand _chatCommand;
        private ICommand _groupInfoCommand;
        private ICommand _addGroupCommand;
        private ICommand _anagerGroupCommand;
        private ICommand _removeCommand;
        /// <summary>
        /// Created once and never replaced: loads call ReplaceRange on it, so the bound view keeps
        /// the same instance.
        /// </summary>
        private ObservableRangeCollection<View_Chat_UserInGroup> _chatGroupList = new ObservableRangeCollection<View_Chat_UserInGroup>();
        public TeachingCircleChatGroupViewModel()
        {
            dataModel = App.DataModel;

            db = new DataAccessLayer();
            Title = "群组";
            IsEmpty = false;
            // Fills the login and error flags before the page first binds to them.
            CheckError();
        }
        public bool IsLogin
        {
            get
            {
                return _isLogin;
            }
            set
            {
                SetProperty(ref _isLogin, value);

                // Keeps IsNotLogin the inverse of IsLogin, so a view can bind to either flag.
                IsNotLogin = !value;
            }
        }

        public bool IsNotLogin
        {
            get
            {
                return _isNotLogin;
            }
            set
            {
                SetProperty(ref _isNotLogin, value);
            }
        }

        public bool IsEmpty
        {
            get
            {
                return _isEmpty;
            }
            set
            {
                SetProperty(ref _isEmpty, value);
            }
        }

        public ObservableRangeCollection<View_Chat_UserInGroup> ChatGroupList
        {
            get
            {
                return _chatGroupList;
            }
        }
        public ICommand AddInformCommand
        {
            get
            {
                // Shows an action sheet with five notice types, each pushing a page with the
                // tapped group's GroupId and GroupName; the cancel option only closes the sheet.
                return _addInformCommand ?? new Command<object>(async (obj) =>
                {
                    await Task.Delay(0);
                    // The parameter is the tapped list item; any argument that is not a
                    // View_Chat_UserInGroup does nothing.
                    var userPrizeItem = obj as View_Chat_UserInGroup;
                    if (userPrizeItem != null)
                    {
                        var actionSheetConfig = new ActionSheetConfig();
                        actionSheetConfig.Cancel = new ActionSheetOption("取消", () =>
                        {
                            return;
                        });
                        actionSheetConfig.Add("一般通知", async () =>
                        {
                            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddGeneralPage(userPrizeItem.GroupId, userPrizeItem.GroupName));
                        });
                        actionSheetConfig.Add("个性化通知", async () =>
                        {
                            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddCustomPage(userPrizeItem.GroupId, userPrizeItem.GroupName));
                        });
                        actionSheetConfig.Add("泰微学案", async () =>
                        {
                            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddLearnPage(userPrizeItem.GroupId, userPrizeItem.GroupName));
                        });
                        actionSheetConfig.Add("泰微习题", async () =>
                        {
                            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddQuestionPage(userPrizeItem.GroupId, userPrizeItem.GroupName));
                        });
                        actionSheetConfig.Add("信息采集", async () =>
                        {
                            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddGatherDataPage(userPrizeItem.GroupId, userPrizeItem.GroupName));
                        });
                        // Leaves the sheet with no destructive option, so only the five types and
                        // cancel are shown.
                        actionSheetConfig.Destructive = null;
                        UserDialogs.Instance.ActionSheet(actionSheetConfig);
                    }
                });
            }
        }
        public ICommand ChatCommand
        {
            get
            {
                return _chatCommand ?? new Command<object>(async (obj) =>
                {
                    var chatGroup = obj as View_Chat_UserInGroup;
                    if (chatGroup != null)
                    {
                        // The chat target uses JiguangGroupId, not the local GroupId, as its id,
                        // with the group conversation type.
                        var to = new ChatTo()
                        {
                            Id = chatGroup.JiguangGroupId,
                            Name = chatGroup.GroupName,
                            ConversationType = ChatType.Group
                        };
                        await Navigation.PushAsync(new TeachingCircleChatPage(to));
                    }
                });
            }
        }

        public ICommand GroupInfoCommand
        {
            get
            {
                return _groupInfoCommand ?? new Command<object>(async (obj) =>
                {
                    var item = obj as View_Chat_UserInGroup;
                    // Items whose GroupId is 0 open no popup; the popup is given the Jiguang id,
                    // not GroupId.
                    if ((item != null) && (item.GroupId != 0))
                    {
                        await ContentPage.Navigation.PushPopupAsync(new PopupChatGroupInfoPage(item.JiguangGroupId));
                    }
                });
            }
        }

        public ICommand AddGroupCommand
        {
            get
            {
                return _addGroupCommand ?? new Command(async () =>
                {
                    await ContentPage.Navigation.PushAsync(new TeachingCircleChatGroupAddPage());
                });
            }
        }

        public ICommand ManagerGroupCommand
        {
            get
            {
                return _anagerGroupCommand ?? new Command(async () =>
                {
                    await ContentPage.Navigation.PushAsync(new TeachingCircleChatGroupManagerPage());
                });
            }
        }

        public ICommand RemoveCommand
        {
            get
            {
                return _removeCommand ?? new Command<object>(async (obj) =>
                {
                    var item = obj as View_Chat_UserInGroup;
                    if (item == null)
                    {
                        return;
                    }
                    // Compares the signed-in user with the group owner and stops with an alert
                    // before any request is sent.
                    if (Settings.UserId == item.OwnUserId)
                    {
                        await ContentPage.DisplayAlert("信息", "不能移除群组创建者！", "确定");
                        return;
                    }
                    // The loading dialog is hidden on each path: success, a non-positive server
                    // result, and an exception.
                    var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
                    dlg.Show();
                    try
                    {
                        // Sets the access token and server before the call; AddGroupAsync and
                        // LoadDataAsync do the same before theirs.
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                        var dic = new Dictionary<string, object>();
                        dic.Add("groupId", item.GroupId);
                        dic.Add("jiguangGroupId", item.JiguangGroupId);
                        dic.Add("userId", Settings.UserId);
                        // The server's integer result counts as success only when above zero; zero
                        // or a negative value shows the error alert and leaves the list and the
                        // table untouched.
                        var result = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/RemoveUserInGroup", dic);
                        if (result.ResponseResult > 0)
                        {
                            // On success the list entry is matched by GroupId, while the table row
                            // is deleted by the tapped item's UserInGroupId.
                            var item1 = ChatGroupList.FirstOrDefault(e => e.GroupId == item.GroupId);
                            if (item1 != null)
                            {
                                ChatGroupList.Remove(item1);
                            }
                            await dataModel.Db.DeleteViewChatUserInGroupAsync(item.UserInGroupId);
                            dlg.Hide();
                        }
                        else
                        {
                            dlg.Hide();
                            await ContentPage.DisplayAlert("信息", "移除所属群出现了错误！", "确定");
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are only written to the console; the user sees no alert, and the
                        // list stays as it was.
                        dlg.Hide();
                        Console.WriteLine(e);
                    }
                });
            }
        }

        /// <summary>
        /// Offline, isrefresh is forced to false, so the local table is used whenever it has rows.
        /// For example, an online refresh goes to LoadDataAsync, while an offline refresh reads the
        /// table.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                isrefresh = false;
            }

            // A load already in progress makes this call return without touching IsBusy.
            if (isLoding)
            {
                return;
            }
            isLoding = true;
            IsBusy = true;
            var error = false;
            try
            {
                List<View_Chat_UserInGroup> gList = null;
                if (!isrefresh)
                {
                    gList = await db.GetViewChatUserInGroupAsync();
                    // An empty table, as on first use, is filled from the server; a failed fetch
                    // gives null and leaves the list unchanged.
                    if (gList.Count == 0)
                    {
                        gList = await LoadDataAsync();
                    }
                    else
                    {
                        gList = await db.GetViewChatUserInGroupAsync();
                        foreach (var item in gList)
                        {
                            // Rows read from the table get HeadUrl rebuilt from JiguangGroupId
                            // before display.
                            item.HeadUrl = Utility.GetAvatarSourceUrl(item.JiguangGroupId, 1);
                        }
                    }
                }
                else
                {
                    gList = await LoadDataAsync();
                }
                // Runs after every load that reaches here, whether the groups came from the table
                // or the server; an exception before this line skips it.
                DependencyService.Get<IJiguang>().SetAliasAndTags(Settings.JmUserName);

                // Null from LoadDataAsync keeps the current list rather than clearing it.
                if (gList != null)
                {
                    ChatGroupList.ReplaceRange(gList);
                }
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                // The alert is awaited, so isLoding and IsBusy are cleared only after the user
                // dismisses it.
                await ContentPage.DisplayAlert("错误", "不能获取群组.", "确定");
            }

            isLoding = false;
            IsBusy = false;
        }
        /// <summary>
        /// Only re-checks the login and error flags; it does not reload the list.
        /// </summary>
        public override async Task CheckRefresh()
        {
            await Task.Delay(0);
            CheckError();
        }
        /// <summary>
        /// The network check comes before the login check, so a signed-out user with no connection
        /// sees the network message. IsLogin is true only for a UserId above zero.
        /// </summary>
        public void CheckError()
        {
            IsLogin = Settings.UserId > 0;
            IsNotLogin = !IsLogin;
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
        /// Looks up the group in the local table by groupId; only when no row is found does it ask
        /// the server, passing groupId, and it uses the first returned item.
        /// </summary>
        public async Task AddGroupAsync(long groupId)
        {
            try
            {
                var gItem = await db.GetViewChatUserInGroupOneAsync(groupId);
                // Fetches only groups not yet cached, so repeated notifications for the same group
                // do nothing after the first.
                if (gItem == null)
                {
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var dic = new Dictionary<string, object>();
                    dic.Add("groupId", groupId);
                    var result = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", dic);
                    if (result.ResponseResult != null && result.ResponseResult.Count > 0)
                    {
                        var item = result.ResponseResult[0];
                        // Title combines the name and member count; for example, GroupName "A"
                        // with MemberCount 12 gives "A(12)".
                        item.Title = string.Format("{0}({1})", item.GroupName, item.MemberCount);
                        item.HeadUrl = Utility.GetAvatarSourceUrl(item.JiguangGroupId, 1);
                        await db.InsertViewChatUserInGroupAsync(item);
                        // The list is bound to the view, so the add is posted to the main thread;
                        // the check runs again there, so an item added in the meantime is not
                        // added twice.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            var gItem1 = ChatGroupList.FirstOrDefault(m => m.GroupId == item.GroupId);
                            if (gItem1 == null)
                            {
                                ChatGroupList.Add(item);
                            }
                        });
                    }

                    // 设置参数
                    DependencyService.Get<IJiguang>().SetAliasAndTags(Settings.JmUserName);
                }
                else
                {
                    // The circle page of an earlier sign-in, still listening, may have cached the
                    // group first; this page's list takes it from the cache.
                    gItem.HeadUrl = Utility.GetAvatarSourceUrl(gItem.JiguangGroupId, 1);
                    // The cached row gets its HeadUrl rebuilt; the All check stops a group already
                    // in the list from being added again.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (ChatGroupList.All(m => m.GroupId != gItem.GroupId))
                        {
                            ChatGroupList.Add(gItem);
                        }
                    });
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Finds the table row by group id and deletes it by UserInGroupId; the list entry is
        /// matched by the same UserInGroupId. When no row is found, neither the table nor the list
        /// changes.
        /// </summary>
        public async Task DeleteGroupAsync(long groupId)
        {
            try
            {
                var item = await db.GetViewChatUserInGroupOneAsync(groupId);
                if (item != null)
                {
                    await db.DeleteViewChatUserInGroupAsync(item.UserInGroupId);
                    var gItem = ChatGroupList.FirstOrDefault(e => e.UserInGroupId == item.UserInGroupId);
                    if (gItem != null)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ChatGroupList.Remove(gItem);
                        });
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Writes the new name to the table, then rebuilds the list item's Title from the given
        /// name and its current MemberCount; for example, "B" with 5 members gives "B(5)". Groups
        /// not in the list only change in the table.
        /// </summary>
        public async Task UpdateGroupAsync(string groupName, long groupId)
        {
            try
            {
                await db.UpdateViewChatUserInGroupAsync(groupName, groupId);
                var gItem = ChatGroupList.FirstOrDefault(e => e.GroupId == groupId);
                if (gItem != null)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        gItem.Title = string.Format("{0}({1})", groupName, gItem.MemberCount);
                        gItem.HeadUrl = Utility.GetAvatarSourceUrl(gItem.JiguangGroupId, 1);
                    });
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Fetches every group of the user with no query parameters. A non-null response clears the
        /// whole table and then inserts each item with its Title and HeadUrl set, so an empty
        /// response leaves the table empty and returns an empty list.
        /// </summary>
        private async Task<List<View_Chat_UserInGroup>> LoadDataAsync()
        {
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var result = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", null);
                if (result.ResponseResult != null)
                {
                    await db.DeleteViewChatUserInGroupAsync();
                    var gList = result.ResponseResult;
                    foreach (var item in gList)
                    {
                        item.Title = string.Format("{0}({1})", item.GroupName, item.MemberCount);
                        item.HeadUrl = Utility.GetAvatarSourceUrl(item.JiguangGroupId, 1);
                        await db.InsertViewChatUserInGroupAsync(item);
                    }

                    return gList;
                }
            }
            catch (Exception)
            {
            }
            // Reached on a null response or any exception; an exception part way through the
            // inserts returns null, with only the rows inserted so far left in the table.
            return null;
        }

    }
}
