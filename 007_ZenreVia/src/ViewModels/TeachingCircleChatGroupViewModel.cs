/*
 * Keeps the signed-in user's chat groups as an observable list of buckets, each keyed by the
 * string that Utility.GetChatGroupName returns for a group's GroupNameCode, and keeps that list in
 * step with the server, the local database and app-wide messages. A full load fetches every
 * visible membership, buckets it and swaps the whole list in at once, sorted by bucket key. After
 * that, the UpdateGroup, DeleteGroup and AddUserInGroup messages change single entries in place.
 * The login and logout hooks reload or clear the list. Commands let the user leave a group, open
 * the add or manage pages, or open a chat with a group.
 */
using Acr.UserDialogs;
using Newtonsoft.Json;
using Nito.AsyncEx;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.Services;
using Xamarin.Forms;
using XamControls2.ApiHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupViewModel : BaseViewModel
    {
        private static readonly AsyncLock mutexInformGroup = new AsyncLock();
        private IUserDialogs dialogs = UserDialogs.Instance;
        /// <summary>
        /// Outer items are the buckets and inner items are memberships. The property has no setter,
        /// so every reset goes through ReplaceRange on this same instance, and the view stays bound
        /// to it.
        /// </summary>
        public ObservableRangeCollection<View_Chat_UserInGroup_Group> ChatGroupList { get; } = new ObservableRangeCollection<View_Chat_UserInGroup_Group>();

        public TeachingCircleChatGroupViewModel()
        {
            Title = "群组";
            // The sender type is App and the source is Application.Current, so only messages sent
            // that way from the App object reach these three handlers.
            MessagingCenter.Subscribe<App, View_Chat_Group>(Application.Current, "UpdateGroup", async (sender, arg) =>
            {
                // A membership can sit in any bucket, so every bucket is searched. Only the name,
                // description and avatar change: the entry keeps its bucket and its Title text.
                foreach (var group in ChatGroupList)
                {
                    var userIngroup = group.FirstOrDefault(m => m.GroupId == arg.GroupId);
                    if (userIngroup != null)
                    {
                        userIngroup.GroupName = arg.GroupName;
                        userIngroup.Description = arg.Description;
                        userIngroup.HeadUrl = Utility.GetAvatarSourceUrl(userIngroup.JiguangGroupId);
                    }
                }

                // Re-registers the Jiguang alias and tags for the current JmUserName after the
                // group data changes.
                DependencyService.Get<IJiguang>().SetAliasAndTags(Settings.JmUserName);
                await Task.Delay(500);
            });

            MessagingCenter.Subscribe<App, View_Chat_UserInGroup>(Application.Current, "DeleteGroup", async (sender, arg) =>
            {
                // Only the inner bucket is changed during the loop, never ChatGroupList itself, so
                // the outer enumeration stays valid. A bucket left empty by the removal stays in
                // the list.
                foreach (var group in ChatGroupList)
                {
                    var userIngroup = group.FirstOrDefault(m => m.GroupId == arg.GroupId);
                    if (userIngroup != null)
                    {
                        group.Remove(userIngroup);
                        await ShareData.Db.DeleteViewChatUserInGroupAsync(userIngroup.UserInGroupId);
                    }
                }

                await Task.Delay(500);
            });

            MessagingCenter.Subscribe<App, View_Chat_UserInGroup_User>(Application.Current, "AddUserInGroup", async (sender, arg) =>
            {
                if (arg != null)
                {
                    //通知加入群组
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    var parameter = new Dictionary<string, object>()
                    {
                        { "groupId", arg.GroupId }
                    };
                    // The server is asked for this one group's membership, and only the first row
                    // is used. If no row comes back, the list and the database are left unchanged,
                    // but the Jiguang registration below still runs.
                    var userResult = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", parameter);
                    if (userResult.ResponseResult != null && userResult.ResponseResult.Count > 0)
                    {
                        View_Chat_UserInGroup item = userResult.ResponseResult[0];
                        // Title is the group name with the member count in brackets, for example
                        // GroupName "Math" with MemberCount 5 gives "Math(5)".
                        item.Title = $"{item.GroupName}({item.MemberCount})";
                        item.HeadUrl = Utility.GetAvatarSourceUrl(item.JiguangGroupId);
                        await ShareData.Db.UpdateOrInsertViewChatUserInGroupAsync(item);
                        string groupName = Utility.GetChatGroupName(item.GroupNameCode);
                        // A group whose code gives a null or empty bucket key is saved to the
                        // database but not shown. This check also means no bucket is ever created
                        // with an empty name, so the Substring(0, 1) calls cannot fail on an empty
                        // string.
                        if (!string.IsNullOrEmpty(groupName))
                        {
                            var letterGroup = ChatGroupList.FirstOrDefault(m => m.GroupName.Substring(0, 1).ToUpper() == groupName);
                            if (letterGroup == null)
                            {
                                letterGroup = new View_Chat_UserInGroup_Group(groupName, new System.Collections.ObjectModel.ObservableCollection<View_Chat_UserInGroup>());
                                // A new bucket is appended at the end of the list, so it is not
                                // placed in the sorted order that a full load gives.
                                ChatGroupList.Add(letterGroup);
                            }

                            letterGroup.Add(item);
                        }

                    }

                    DependencyService.Get<IJiguang>().SetAliasAndTags(Settings.JmUserName);
                }
            });
        }
        /// <summary>
        /// A successful login always forces a refresh, which bypasses the already-loaded shortcut
        /// in ExecuteLoadDataAsync.
        /// </summary>
        public override async Task OnLoginSucceedAsync()
        {
            await base.OnLoginSucceedAsync();

            await ExecuteLoadDataAsync(true);
        }

        public override async Task OnLogoutSucceedAsync()
        {
            await base.OnLogoutSucceedAsync();

            // Clearing the list also lets the next non-refresh load run, because that load only
            // skips when the list has items.
            ChatGroupList.ReplaceRange(new List<View_Chat_UserInGroup_Group>());
        }

        public override async Task OnLoginFailAsync()
        {
            await base.OnLoginFailAsync();

            ChatGroupList.ReplaceRange(new List<View_Chat_UserInGroup_Group>());
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh=false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            // Loading stops if the view model is in error, signed out or offline, and also when a
            // load is already running (IsBusy), so loads never overlap.
            if (IsError || !IsLogin || IsBusy || !IsInline)
            {
                return;
            }

            // A plain load only fetches while the list is empty. A refresh always clears the list
            // and fetches again.
            if (!isrefresh)
            {
                if (ChatGroupList.Count > 0)
                {
                    return;
                }
            }

            IsBusy = true;
            // LoadChatGroupAsync catches its own exceptions, so IsBusy is set back to false after
            // it returns.
            await LoadChatGroupAsync(isrefresh);

            IsBusy = false;
        }

        public ICommand RemoveCommand
        {
            get
            {
                // Each read of the property builds a new Command instance.
                return new Command<View_Chat_UserInGroup>(async (o) =>
                {
                    if (o != null)
                    {
                        // A GroupId of 0 is ignored. The owner of a group cannot leave it here and
                        // is sent to group management instead.
                        if (o.GroupId == 0) return;
                        if (Settings.UserId == o.OwnUserId)
                        {
                            dialogs.Alert("不能移除创建者创建的群组，请至群组管理中删除！", "错误", "确定");
                            return;
                        }
                        var dlg = dialogs.Loading("处理中...", null, null, true, MaskType.Black);
                        dlg.Show();
                        try
                        {
                            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                            var parameter = new Dictionary<string, object>()
                            {
                                { "groupId", o.GroupId },
                                { "jiguangGroupId", o.JiguangGroupId },
                                { "userId", Settings.UserId }
                            };
                            var response = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "ChatGroup/RemoveUserInGroup", parameter);

                            // The server returns an int. Any value above 0 means the user was
                            // removed, -1 means they are the group's only admin, and any other
                            // value gets the generic error message.
                            if (response.ResponseResult > 0)
                            {
                                string groupName = Utility.GetChatGroupName(o.GroupNameCode);
                                // This bucket is found by exact name equality with the key. The
                                // other lookups compare the bucket name's upper-cased first
                                // character instead. If no bucket matches, only the database row
                                // is deleted.
                                var group = ChatGroupList.FirstOrDefault(m => m.GroupName == groupName);
                                group?.Remove(o);

                                await ShareData.Db.DeleteViewChatUserInGroupAsync(o.UserInGroupId);

                                dlg.Hide();
                            }
                            else
                            {
                                dlg.Hide();
                                string message = response.ResponseResult == -1 ? "你是该组的唯一管理员，暂时不能退出该群!" : "移除所属群出现了错误！";
                                dialogs.Alert(message, "错误", "确定");
                            }
                        }
                        catch (Exception ex)
                        {
                            // On a failed request the loading dialog is hidden and the exception
                            // is only written to the console. No alert is shown, and the list and
                            // database are unchanged.
                            dlg.Hide();
                            Console.WriteLine(ex);
                        }
                    }
                });
            }
        }

        public ICommand AddGroupCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Shell.Current.Navigation.PushAsync(new TeachingCircleChatGroupAddPage(), true);
                });
            }
        }

        public ICommand ManagerGroupCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Shell.Current.Navigation.PushAsync(new TeachingCircleChatGroupManagerPage(), true);
                });
            }
        }

        public ICommand ChatCommand
        {
            get
            {
                return new Command<View_Chat_UserInGroup>(async (o) =>
                {
                    if (o != null)
                    {
                        // The current page is popped before CurrentState is read, so the chat
                        // route is built on the location left after the pop.
                        await Shell.Current.Navigation.PopAsync();

                        var chatTo = new ChatTo() { Id = o.JiguangGroupId, Name = o.GroupName, ConversationType = ChatType.Group };
                        // The target is passed as JSON in the chatTo query value. It is
                        // URL-encoded so that characters such as braces, quotes and ampersands
                        // survive the Shell route.
                        var jsonTo = JsonConvert.SerializeObject(chatTo);
                        var currentState = Shell.Current.CurrentState;
                        await Shell.Current.GoToAsync($"{currentState.Location}/TeachingCircleChatPage?chatTo={HttpUtility.UrlEncode(jsonTo)}");
                    }
                });
            }
        }

        private async Task LoadChatGroupAsync(bool isrefresh)
        {
            try
            {
                // The list is emptied and LoadStatus is set to StartLoading before the request, so
                // the view shows a loading state instead of stale data.
                ChatGroupList.ReplaceRange(new List<View_Chat_UserInGroup_Group>());
                LoadStatus = CollectionLoadStatus.StartLoading;

                List<View_Chat_UserInGroup> gList = new List<View_Chat_UserInGroup>();
                // A failed request is caught here, so gList stays empty and the method still
                // finishes. It ends with an empty list and LoadStatus set to AlreadyLoaded.
                try
                {
                    await Task.Delay(0);
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    var parameter = new Dictionary<string, object>() { { "isVisible", true } };
                    var userResult = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", parameter);
                    if (userResult.ResponseResult != null)
                    {
                        foreach (var item in userResult.ResponseResult)
                        {
                            item.Title = $"{item.GroupName}({item.MemberCount})";
                            item.HeadUrl = Utility.GetAvatarSourceUrl(item.JiguangGroupId);
                            gList.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                var letterChatGroups = new List<View_Chat_UserInGroup_Group>();

                // Buckets are built in a local list and only handed to ChatGroupList at the end.
                // Memberships whose code gives an empty key are left out.
                foreach (View_Chat_UserInGroup chatGroup in gList)
                {
                    string groupName = Utility.GetChatGroupName(chatGroup.GroupNameCode);
                    if (!string.IsNullOrEmpty(groupName))
                    {
                        var letterGroup = letterChatGroups.FirstOrDefault(m => m.GroupName.Substring(0, 1).ToUpper() == groupName);
                        if (letterGroup == null)
                        {
                            letterGroup = new View_Chat_UserInGroup_Group(groupName, new System.Collections.ObjectModel.ObservableCollection<View_Chat_UserInGroup>());
                            letterChatGroups.Add(letterGroup);
                        }

                        letterGroup.Add(chatGroup);
                    }
                }

                // Sorting by bucket key gives the display order, for example keys "C", "A", "B"
                // become "A", "B", "C".
                var groupList = letterChatGroups.OrderBy(m => m.GroupName);

                // A single ReplaceRange updates the bound view once instead of once for each
                // bucket.
                ChatGroupList.ReplaceRange(groupList);

                await Task.Delay(100);

                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                DependencyService.Get<IJiguang>().SetAliasAndTags(Settings.JmUserName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
