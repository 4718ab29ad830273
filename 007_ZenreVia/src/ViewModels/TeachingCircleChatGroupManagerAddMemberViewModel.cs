/*
 * Lists users who are not yet in one chat group, a page at a time, filtered by a school path and a
 * name search, and lets the user add or remove each one. The constructor stores the group and,
 * when a school key is saved in Settings, scopes the search to that school at level 3. The initial
 * load, load-more, school selection and search all go through LoadUsersAsync, which shares
 * PageNumber, IsLoadFinish and UserList; a refresh resets all three before fetching.
 * AttentionCommand calls the add or remove endpoint based on IsSelected and announces the change
 * through MessagingCenter.
 */
using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupManagerAddMemberViewModel : BaseViewModel
    {
        /// <summary>
        /// One list instance is kept for the page's life: a refresh clears it and each page is
        /// appended, so bindings never need to be rebound.
        /// </summary>
        private readonly ObservableRangeCollection<UserAllInfo_Ext> _userList = new ObservableRangeCollection<UserAllInfo_Ext>();
        public TeachingCircleChatGroupManagerAddMemberViewModel(View_Chat_UserInGroup viewChatInGroup)
        {
            // Its GroupId is sent as notInGroupId when searching and as groupId when adding or
            // removing.
            _viewChatInGroup = viewChatInGroup;
            Title = "添加组成员";
            RootOrganizerInfo = new OrganizerInfo { GroupId = 0, KeyCode = "", KeyName = "设区市", GroupLb = GroupInType.None };
            Schoolkey = Settings.SchoolKey;
            // The property setter assigns the field that is checked here, so a saved key starts
            // the search scoped to that school at Lb 3, the same level SelectedSchoolCommand
            // writes back to Settings.
            if (!string.IsNullOrEmpty(schoolkey))
            {
                _schoolPath = new SchoolPath
                {
                    Lb = 3,
                    CodeKey = schoolkey
                };
            }
        }
        public ObservableRangeCollection<UserAllInfo_Ext> UserList => _userList;
        private View_Chat_UserInGroup _viewChatInGroup;
        /// <summary>
        /// While null, keyLb and keyCode are both sent as null.
        /// </summary>
        private SchoolPath _schoolPath;
        private string _searchText;

        public string SearchText
        {
            get { return _searchText; }
            set
            {
                SetProperty(ref _searchText, value);
            }
        }

        private OrganizerInfo _rootOrganizerInfo;
        public OrganizerInfo RootOrganizerInfo
        {
            get => _rootOrganizerInfo;
            set => SetProperty(ref _rootOrganizerInfo, value);
        }

        private string schoolkey;
        public string Schoolkey
        {
            get => schoolkey;
            set => SetProperty(ref schoolkey, value);
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            // Stops on error, when not logged in, while another load is running, or when IsInline
            // is false.
            if (IsError || !IsLogin || IsBusy || !IsInline)
                return;
            // A first load needs a group; a refresh goes on to LoadUsersAsync without this check.
            if (!isrefresh && _viewChatInGroup == null)
                return;
            // Only a non-refresh load raises IsBusy; both paths clear it afterwards.
            if (!isrefresh) IsBusy = true;
            await LoadUsersAsync(isrefresh);
            IsBusy = false;
        }

        public System.Windows.Input.ICommand LoadMoreDataCommand
        {
            get
            {
                // The getter builds a new Command on each access. It loads the next page without a
                // reset, so it does nothing once IsLoadFinish is set.
                return new Command(async () =>
                {
                    IsBusy = true;
                    await LoadUsersAsync();
                    IsBusy = false;
                }, CanExecuteMoreDataCommand);
            }
        }

        public System.Windows.Input.ICommand SelectedSchoolCommand
        {
            get
            {
                return new Xamarin.Forms.Command<object>(async action =>
                {
                    var p = action as SchoolPath;
                    if (p == null) return;
                    _schoolPath = p;
                    // Only level-3 paths are saved as the school key, so the next constructor call
                    // restores that scope.
                    if (p.Lb == 3)
                    {
                        Settings.SchoolKey = p.CodeKey;
                    }
                    await LoadUsersAsync(true);
                });
            }
        }
        public System.Windows.Input.ICommand SearcherCommand
        {
            get
            {
                return new Xamarin.Forms.Command<object>(async action =>
                {
                    var searchText = action?.ToString();
                    // Blank or whitespace input is ignored, so this command cannot clear a filter
                    // that is already set.
                    if (string.IsNullOrWhiteSpace(searchText))
                        return;

                    IsBusy = true;
                    SearchText = searchText;
                    await LoadUsersAsync(true);
                    IsBusy = false;
                });
            }
        }
        public System.Windows.Input.ICommand AttentionCommand
        {
            get
            {
                // IsSelected marks a user this page has added: a selected user is removed, any
                // other is added, and the flag flips only on success.
                return new Command<UserAllInfo_Ext>(async user =>
                {
                    if (user == null)
                        return;

                    var dialogs = UserDialogs.Instance;
                    var dlg = dialogs.Loading("数据保存中...", null, null, true, MaskType.Black);
                    dlg.Show();
                    try
                    {

                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    if (user.IsSelected)
                    {
                        var postdata = new Dictionary<string, object>
                        {
                            ["groupId"] = _viewChatInGroup.GroupId,
                            ["jiguangGroupId"] = _viewChatInGroup.JiguangGroupId,
                            ["userId"] = user.UserId
                        };

                        var result = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "ChatGroup/RemoveUserInGroup", postdata);
                        dlg.Hide();
                        // Any positive int counts as a removal; zero or a negative value shows an
                        // alert.
                        if (result.ResponseResult > 0)
                        {
                            // Removal sends the local user object, while adding sends the
                            // membership record returned by the server.
                            MessagingCenter.Send((App)Application.Current, "RemoveUserInGroup", user);
                            user.IsSelected = false;
                        }
                        else
                        {
                            dialogs.Alert("移除所属群出现了错误！", "信息", "确定");
                        }
                    }
                    else
                    {
                        var postdata = new Dictionary<string, object>
                        {
                            ["groupId"] = _viewChatInGroup.GroupId,
                            ["jiguangGroupId"] = _viewChatInGroup.JiguangGroupId,
                            ["userId"] = user.UserId
                        };

                        var result = await WebApi.GetAsync<View_Chat_UserInGroup_User>(ShareData.AuthHelper.ResourceServer, "ChatGroup/AddUserInGroup", postdata);
                        dlg.Hide();
                        if (result.ResponseResult != null)
                        {
                            MessagingCenter.Send((App)Application.Current, "AddUserInGroup", result.ResponseResult);
                            user.IsSelected = true;
                        }
                        else
                        {
                            dialogs.Alert("加入群出现了错误！", "信息", "确定");
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        // The success paths hide the dialog before alerting, so this hide covers
                        // an exception thrown before or during the request.
                        dlg.Hide();
                        dialogs.Alert(ex.Message, "信息", "确定");
                    }
                });
            }
        }

        public async Task LoadUsersAsync(bool isrefresh = false)
        {
            if (!IsInline) return;
            await Task.Delay(0);
            try
            {
                // A refresh clears the selection, the end flag and the list, and restarts at page
                // 1.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    UserList.Clear();
                }
                // Once a short page has been seen, further calls return without a request.
                if (IsLoadFinish)
                    return;

                LoadStatus = CustomControls.CollectionLoadStatus.StartLoading;
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var postdata = new Dictionary<string, object>
                {
                    ["notInGroupId"] = _viewChatInGroup.GroupId,
                    ["keyLb"] = _schoolPath?.Lb,
                    ["keyCode"] = _schoolPath?.CodeKey,
                    ["lb"] = "",
                    ["nameLike"] = SearchText,
                    ["pagesize"] = PageSize,
                    ["page"] = PageNumber++
                };

                var result = await WebApi.GetAsync<List<UserAllInfo_Ext>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/ChatUserSearch", postdata);
                if (result.ResponseResult != null)
                {
                    // A page shorter than PageSize ends paging. With PageSize 20, 13 rows finish
                    // it; exactly 20 rows allow one more request, which finishes it if it returns
                    // fewer. A null result leaves IsLoadFinish unchanged.
                    IsLoadFinish = result.ResponseResult.Count < PageSize;
                    UserList.AddRange(result.ResponseResult, NotifyCollectionChangedAction.Add);
                }
                await Task.Delay(100);
                LoadStatus = CustomControls.CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception ex)
            {
                // The status is reset on failure too, so the list does not stay in the loading
                // state.
                LoadStatus = CustomControls.CollectionLoadStatus.AlreadyLoaded;
                UserDialogs.Instance.Alert(ex.Message, "信息", "确定");
            }
        }
    }
}
