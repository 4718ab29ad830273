/*
 * Lets the user add users to a chat group and remove them, with the user search scoped to a place
 * in a tree whose level is held in SchoolPath.Lb: 0 for the root, then 1, 2 and 3, built from
 * city, county and school records. ExecuteLoadData first builds the breadcrumb OrgznizerPathItems,
 * the child list OrganizerItems and the current SchoolPath from the group's Lb and OwnKey. It then
 * pages users for that SchoolPath and the search text into UserList. Picking a node through
 * SelOrganizerPathCommand reloads the users for that node and rebuilds the breadcrumb and
 * children, and ExecSearchCommand reloads from page one. Tapping a user through ChkCommand asks
 * the server to add or remove that user and broadcasts the change through MessagingCenter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupManagerAddMemberViewModel : BaseViewModel
    {

        readonly DataModel dataModel;
        /// <summary>
        /// Number of users asked for per request; a reply shorter than this marks the last page.
        /// </summary>
        int pageSize = 20;
        /// <summary>
        /// Next page number to request; a refresh puts it back to 1, and each request posts the
        /// current value and then moves it on by one.
        /// </summary>
        int page = 1;
        /// <summary>
        /// Set when a reply came back shorter than pageSize; it decides whether the load-more
        /// placeholder is appended after a page.
        /// </summary>
        bool isLoadFinish;
        private string searchText;
        /// <summary>
        /// Set while LoadUsersAsync is running, so a non-refresh call made in the meantime returns
        /// at once.
        /// </summary>
        bool isLoading;
        /// <summary>
        /// Raised by every refresh load. A load whose captured number no longer matches drops its
        /// reply, so a page appended after a refresh began cannot mix into the new list.
        /// </summary>
        int loadVersion;
        /// <summary>
        /// Set only after ExecuteLoadData finishes both loads without an exception; while it is
        /// false, CheckRefresh runs the full load again.
        /// </summary>
        public bool FirstLoad { get; set; }

        private bool _isMoreBusy;
        private bool _hasPathChildren;
        private bool _organizerVisible;
        private ICommand _closeCommand;
        private ICommand _chkCommand;
        private ICommand _nextPathCommand;
        private ICommand _execSearchCommand;
        private ICommand _selOrganizerPathCommand;
        private ICommand _loadMoreCommand;
        private ObservableCollection<SchoolPath> _orgznizerPathItems = new ObservableCollection<SchoolPath>(); 
        private XamControls.Helpers.ObservableRangeCollection<SchoolPath> _organizerItems = new XamControls.Helpers.ObservableRangeCollection<SchoolPath>();

        private XamControls.Helpers.ObservableRangeCollection<UserAllInfo_Ext> _userList = new XamControls.Helpers.ObservableRangeCollection<UserAllInfo_Ext>();

        /// <summary>
        /// The group is kept for its GroupId, JiguangGroupId, Lb, OwnKey and OwnName. The picker
        /// starts hidden, and HasPathChildren starts true until the breadcrumb is built.
        /// </summary>
        public TeachingCircleChatGroupManagerAddMemberViewModel(View_Chat_Group viewChatGroup)
        {
            ViewChatGroup = viewChatGroup;
            dataModel = App.DataModel;
            Title = "添加组成员";
            _organizerVisible = false;
            _hasPathChildren = true;
        }
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }

        /// <summary>
        /// Turns false once the current node is at level 3, where no child list is loaded.
        /// </summary>
        public bool HasPathChildren
        {
            get { return _hasPathChildren; }
            set { SetProperty(ref _hasPathChildren, value); }
        }

        /// <summary>
        /// Visibility of the node picker; NextPathCommand shows it, while CloseCommand and
        /// SelectOrganizerAsync hide it.
        /// </summary>
        public bool OrganizerVisible
        {
            get { return _organizerVisible; }
            set { SetProperty(ref _organizerVisible, value); }
        }

        /// <summary>
        /// Breadcrumb from the root entry with Lb 0 down to the current node, kept in level order,
        /// so SelectOrganizerAsync can trim it from the end.
        /// </summary>
        public ObservableCollection<SchoolPath> OrgznizerPathItems
        {
            get { return _orgznizerPathItems; }
            set { SetProperty(ref _orgznizerPathItems, value); }
        }

        /// <summary>
        /// Children of the current node offered by the picker; the whole list is replaced on each
        /// rebuild.
        /// </summary>
        public XamControls.Helpers.ObservableRangeCollection<SchoolPath> OrganizerItems
        {
            get { return _organizerItems; }
            set { SetProperty(ref _organizerItems, value); }
        }


        /// <summary>
        /// Users found for the current node and search text. While more pages remain, the last item
        /// is a placeholder whose UserId is -1.
        /// </summary>
        public XamControls.Helpers.ObservableRangeCollection<UserAllInfo_Ext> UserList
        {
            get { return _userList; }
            set { SetProperty(ref _userList, value); }
        }
        
        public View_Chat_Group ViewChatGroup { get; set; }
        /// <summary>
        /// Node the user search is scoped to; its Lb and CodeKey are sent as keyLb and keyCode.
        /// </summary>
        public SchoolPath SchoolPath { get; set; }

        /// <summary>
        /// Its Text is sent as nameLike, so a search bar must be assigned before any user load
        /// runs.
        /// </summary>
        public SearchBar SearchBar { get; set; }
        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand ?? new Command(() =>
                {
                    OrganizerVisible = false;

                });
            }
        }

        public ICommand ChkCommand
        {
            get
            {
                // The parameter is a user id. A lookup that finds nothing passes null, and
                // SelectUserItemAsync then returns without making a request.
                return _chkCommand ?? new Command<int>(async (userId) =>
                {
                    var selectUser = UserList.FirstOrDefault(m => m.UserId == userId);
                    await SelectUserItemAsync(selectUser);

                });
            }
        }


        public ICommand NextPathCommand
        {
            get
            {
                return _nextPathCommand ?? new Command(() =>
                {
                    OrganizerVisible = true;

                });
            }
        }

        /// <summary>
        /// Runs a refresh load, so each new search starts again from page 1 and replaces the list.
        /// </summary>
        public ICommand ExecSearchCommand
        {
            get
            {
                return _execSearchCommand ?? new Command(async () => { await LoadUsersAsync(true); });
            }
        }

        /// <summary>
        /// The tapped node arrives as the command parameter and is handed to SelectOrganizerAsync.
        /// </summary>
        public ICommand SelOrganizerPathCommand
        {
            get
            {
                return _selOrganizerPathCommand ?? new Command(async (obj) => { var schoolpath = obj as SchoolPath; if (obj != null) { await SelectOrganizerAsync(schoolpath); } });
            }
        }


        /// <summary>
        /// CanExecuteLoadMoreCommand lets this run only for the placeholder item while no load is
        /// busy. IsMoreBusy is held true while the next page is appended.
        /// </summary>
        public ICommand LoadMoreCommand
        {
            get
            {
                return _loadMoreCommand ??
                       new Command<UserAllInfo_Ext>(async e =>
                       {
                           IsMoreBusy = true;
                           await LoadUsersAsync(false);
                           IsMoreBusy = false;
                       }, CanExecuteLoadMoreCommand);
            }
        }
        /// <summary>
        /// True only when neither the full load nor an append is running.
        /// </summary>
        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        /// <summary>
        /// Example: with 20 users plus the placeholder in the list, the command can run only when
        /// the item passed is that placeholder and both busy flags are clear. An empty list or a
        /// null item always gives false.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(UserAllInfo_Ext item)
        {
            if (UserList == null || UserList.Count == 0 || item == null)
            {
                return false;
            }
            return !IsBusy && !IsMoreBusy && UserList.Count != 0
                   && item.UserId == -1;
        }

        /// <summary>
        /// Loads nothing unless IsInline is true. An exception is written to the console, and
        /// IsBusy is cleared either way.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if(!IsInline) return;

            IsBusy = true;
            try
            {
                // Must run first, because it sets SchoolPath, which the user search reads for
                // keyLb and keyCode.
                await LoadOrganizerPathAsync();
                await LoadUsersAsync(isrefresh);
                // Reached only when both loads finish without throwing, so after a failure
                // CheckRefresh is free to try again.
                FirstLoad = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            IsBusy = false;
        }

        /// <summary>
        /// Runs a full refresh until one load has succeeded; after that it does nothing.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }

        }

        public async Task LoadUsersAsync(bool isrefresh = false)
        {

            // A load already in flight makes any second non-refresh call return at once, so fast
            // scrolling or repeated taps cannot send the same page twice or advance the page counter
            // twice. A refresh always runs and the reply of the load it supersedes is discarded.
            if (isLoading && !isrefresh)
                return;

            isLoading = true;
            // A refresh takes a new number and so supersedes every earlier load. An append shares
            // the current number and is dropped if a refresh starts before its reply comes back.
            var version = isrefresh ? ++loadVersion : loadVersion;

                
            // isLoading is cleared here so that a later call is not refused.
            if(!IsInline)
            {
                isLoading = false;
                return;
            }

            // Task.Delay(0) returns an already completed task, so the method goes on without
            // yielding.
            await Task.Delay(0);

            // Page counter on entry, kept so a failed request can put the counter back and ask for
            // the same page next time.
            var requestPage = page;
            try
            {
                if (isrefresh)
                {
                    // Example: after pages 1 to 3 have been read, page is 4. A refresh sets it to
                    // 1, the request below posts 1, and page becomes 2.
                    page = 1;
                    isLoadFinish = false;
                }
                // Sets the helper's access token and resource server before the request.
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var keyValuePairs = new Dictionary<string, object> {
                    { "notInGroupId", ViewChatGroup.GroupId },
                    { "keyLb", SchoolPath.Lb },
                { "keyCode", SchoolPath.CodeKey},
                { "lb", ""},
                { "nameLike", SearchBar.Text },
                {  "pagesize", pageSize }, { "page", page++ }

            };



                // Sends the group id as notInGroupId, along with the node, the search text and the
                // paging values.
                var api = await XamControls.Helpers.WebApi.GetAsync<List<UserAllInfo_Ext>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/ChatUserSearch", keyValuePairs);

                // A refresh started while this request was out has raised loadVersion, so this
                // reply is stale and is dropped.
                if (version != loadVersion)
                    return;

                if (api.ResponseResult != null)
                {
                    // Example with pageSize 20: a reply of 20 users leaves more to fetch and adds
                    // the placeholder, while a reply of 7 marks the end.
                    isLoadFinish = api.ResponseResult.Count < pageSize;
                    var model = api.ResponseResult;

                    if (!isrefresh)
                    {
                        // The old placeholder is taken out before the new page is appended, so
                        // that it stays the last item.
                        var user = UserList.FirstOrDefault(e => e.UserId == -1);
                        UserList.Remove(user);
                        UserList.AddRange(model);
                    }
                    else
                    {
                        // A refresh replaces the whole list, placeholder included.
                        UserList.ReplaceRange(model);
                    }

                    //添加加载更多列表项
                    if (!isLoadFinish)
                    {
                        var x = new UserAllInfo_Ext();
                        x.UserId = -1;
                        UserList.Add(x);
                    }
                }
                else
                {
                    // A null result counts as a failure: the counter goes back so the same page is
                    // requested again.
                    page = requestPage;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // A failure in a superseded load must not touch the counter, which the newer load
                // now owns.
                if (version != loadVersion)
                    return;
                page = requestPage;
            }

            isLoading = false;
        }

        /// <summary>
        /// Sets SchoolPath from the group's own place and fills the breadcrumb and child list for
        /// it. A group Lb that matches no case leaves only the root entry and an empty child list.
        /// </summary>
        public async Task LoadOrganizerPathAsync()
        {
            await Task.Delay(0);
            // The breadcrumb always restarts from a single root entry with Lb 0.
            OrgznizerPathItems.Clear();
            OrgznizerPathItems.Add(new SchoolPath()
            {
                Lb = 0,
                CodeKey = "",
                CodeName = "设区市"
            });

            XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var keyValuePairs = new Dictionary<string, object>();
            var organizerItems = new List<SchoolPath>();
            // The group's Lb, read as GroupInType, picks which level its OwnKey names and which
            // lookup is made.
            switch ((GroupInType)ViewChatGroup.Lb)
            {
                case GroupInType.City:



                    // For a city group, the node is the group's own key and name, and its counties
                    // become the children.
                    SchoolPath = new SchoolPath()
                    {
                        Lb = 1,
                        CodeKey = ViewChatGroup.OwnKey,
                        CodeName = ViewChatGroup.OwnName
                    };
                    OrgznizerPathItems.Add(SchoolPath);
                    keyValuePairs.Add("citykey", ViewChatGroup.OwnKey);
                    var api = await XamControls.Helpers.WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", keyValuePairs);
                    if (api.ResponseResult != null)
                    {
                        foreach (var county in api.ResponseResult)
                        {
                            organizerItems.Add(new SchoolPath() { Lb = 2, CodeKey = county.CountyKey, CodeName = county.CountyName });

                        }

                    }
                    HasPathChildren = true;
                    break;
                case GroupInType.County:
                    keyValuePairs.Add("countykey", ViewChatGroup.OwnKey);
                    var apiInCounty = await XamControls.Helpers.WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", keyValuePairs);
                    // The county record also carries its city, which fills the level-1 entry. Only
                    // the first record is used, and an empty reply leaves the path at the root
                    // with SchoolPath unchanged.
                    if (apiInCounty.ResponseResult != null && apiInCounty.ResponseResult.Count > 0)
                    {
                        SchoolPath = new SchoolPath() { Lb = 2, CodeKey = apiInCounty.ResponseResult[0].CountyKey, CodeName = apiInCounty.ResponseResult[0].CountyName };
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 1, CodeKey = apiInCounty.ResponseResult[0].CityKey, CodeName = apiInCounty.ResponseResult[0].CityName });
                        OrgznizerPathItems.Add(SchoolPath);


                    }
                    // A fresh dictionary, so the school lookup carries only countykey.
                    keyValuePairs = new Dictionary<string, object>();
                    keyValuePairs.Add("countykey", ViewChatGroup.OwnKey);
                    var api3 = await XamControls.Helpers.WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", keyValuePairs);
                    if (api3.ResponseResult != null)
                    {
                        foreach (var school in api3.ResponseResult)
                        {
                            organizerItems.Add(new SchoolPath() { Lb = 3, CodeKey = school.SchoolKey, CodeName = school.SchoolName });
                        }
                    }
                    HasPathChildren = true;
                    break;
                // Both school kinds take the full path from the first school record and have no
                // children below them.
                case GroupInType.School:
                case GroupInType.TheSchool:
                    keyValuePairs.Add("schoolkey", ViewChatGroup.OwnKey);
                    var apiInSchool = await XamControls.Helpers.WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", keyValuePairs);
                    if (apiInSchool.ResponseResult != null && apiInSchool.ResponseResult.Count > 0)
                    {
                        SchoolPath = new SchoolPath() { Lb = 3, CodeKey = apiInSchool.ResponseResult[0].SchoolKey, CodeName = apiInSchool.ResponseResult[0].SchoolName };
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 1, CodeKey = apiInSchool.ResponseResult[0].CityKey, CodeName = apiInSchool.ResponseResult[0].CityName });
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 2, CodeKey = apiInSchool.ResponseResult[0].CountyKey, CodeName = apiInSchool.ResponseResult[0].CountyName });
                        OrgznizerPathItems.Add(SchoolPath);
                    }
                    HasPathChildren = false;
                    break;
                // For a teacher group, OwnKey is sent as userId, and that user's city, county and
                // school fill the path.
                case GroupInType.Teacher:
                    keyValuePairs.Add("userId", ViewChatGroup.OwnKey);
                    var apiInTeacher = await XamControls.Helpers.WebApi.GetAsync<UserAllInfo>(App.DataModel.AuthHelper.ResourceServer, "User/GetUserAllInfo", keyValuePairs);
                    if (apiInTeacher.ResponseResult != null)
                    {
                        SchoolPath = new SchoolPath() { Lb = 3, CodeKey = apiInTeacher.ResponseResult.SchoolKey, CodeName = apiInTeacher.ResponseResult.SchoolName };
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 1, CodeKey = apiInTeacher.ResponseResult.CityKey, CodeName = apiInTeacher.ResponseResult.CityName });
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 2, CodeKey = apiInTeacher.ResponseResult.CountyKey, CodeName = apiInTeacher.ResponseResult.CountyName });
                        OrgznizerPathItems.Add(SchoolPath);
                    }
                    HasPathChildren = false;
                    break;
            }



            // Replaced even when empty, so no children of the previous node remain.
            OrganizerItems.ReplaceRange(organizerItems);
        }


        /// <summary>
        /// Order matters here. The user list is reloaded for the new node first; then the
        /// breadcrumb is trimmed to entries at or above the chosen level, the node is appended if
        /// no entry of its level remains, and its children are fetched. Example: with a path of
        /// root, city A, county B, choosing city A drops county B, keeps city A without adding it
        /// twice, and lists A's counties.
        /// </summary>
        public async Task SelectOrganizerAsync(SchoolPath schoolPath)
        {
            OrganizerVisible = false;
            SchoolPath = schoolPath;
            await LoadUsersAsync(true);
            XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            // At level 3 nothing is trimmed or fetched; the node is appended only if the path has
            // no level-3 entry yet.
            if (schoolPath.Lb == 3)
            {
                HasPathChildren = false;
                var hasOrganizer = false;
                foreach (var x in OrgznizerPathItems)
                {
                    if (x.Lb == 3)
                    {
                        hasOrganizer = true;
                    }
                }

                if (!hasOrganizer)
                {
                    OrgznizerPathItems.Add(schoolPath);
                }

            }

            else if (schoolPath.Lb == 2)
            {

                HasPathChildren = true;

                // Entries are collected first and removed afterwards, because changing an
                // ObservableCollection inside a foreach over it throws.
                var removeArr = new List<SchoolPath>();
                foreach (var x in OrgznizerPathItems)
                {
                    if (x.Lb > 2)
                    {
                        removeArr.Add(x);
                    }
                }

                foreach (var data in removeArr)
                {
                    OrgznizerPathItems.Remove(data);
                }

                bool hasInc = false;
                foreach (var x in OrgznizerPathItems)
                {
                    if (x.Lb == 2)
                    {
                        hasInc = true;
                    }
                }
                // Example: picking county C from the children of city A finds no level-2 entry, so
                // the path becomes root, city A, county C.
                if (!hasInc)
                {
                    OrgznizerPathItems.Add(schoolPath);
                }
                var organizerItems = new List<SchoolPath>();
                var keyValuePairs = new Dictionary<string, object>();
                keyValuePairs.Add("countykey", schoolPath.CodeKey);
                // The children of a county are its schools.
                var api = await XamControls.Helpers.WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", keyValuePairs);
                if (api.ResponseResult != null)
                {
                    foreach (var x in api.ResponseResult)
                    {
                        organizerItems.Add(new SchoolPath() { Lb = 3, CodeKey = x.SchoolKey, CodeName = x.SchoolName });

                    }
                }

                OrganizerItems.ReplaceRange(organizerItems);


            }
            else if (schoolPath.Lb == 1)
            {

                HasPathChildren = true;

                var removeArr = new List<SchoolPath>();
                foreach (var x in OrgznizerPathItems)
                {
                    if (x.Lb > 1)
                    {
                        removeArr.Add(x);
                    }
                }

                foreach (var data in removeArr)
                {
                    OrgznizerPathItems.Remove(data);
                }

                bool hasInc = false;
                foreach (var x in OrgznizerPathItems)
                {
                    if (x.Lb == 1)
                    {
                        hasInc = true;
                    }
                }
                if (!hasInc)
                {
                    OrgznizerPathItems.Add(schoolPath);
                }

                var organizerItems = new List<SchoolPath>();
                var keyValuePairs = new Dictionary<string, object>();
                keyValuePairs.Add("citykey", schoolPath.CodeKey);
                // The children of a city are its counties.
                var api = await XamControls.Helpers.WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", keyValuePairs);
                if (api.ResponseResult != null)
                {
                    foreach (var x in api.ResponseResult)
                    {
                        organizerItems.Add(new SchoolPath() { Lb = 2, CodeKey = x.CountyKey, CodeName = x.CountyName });

                    }
                }

                OrganizerItems.ReplaceRange(organizerItems);
            }
            else if (schoolPath.Lb == 0)
            {

                // Choosing the root trims the path to the root entry alone and lists every city
                // returned by a lookup made without parameters.
                HasPathChildren = true;

                var removeArr = new List<SchoolPath>();
                foreach (var x in OrgznizerPathItems)
                {
                    if (x.Lb > 0)
                    {
                        removeArr.Add(x);
                    }
                }

                foreach (var data in removeArr)
                {
                    OrgznizerPathItems.Remove(data);
                }

                var organizerItems = new List<SchoolPath>();
                var api = await XamControls.Helpers.WebApi.GetAsync<List<City>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCities");
                if (api.ResponseResult != null)
                {
                    foreach (var x in api.ResponseResult)
                    {
                        organizerItems.Add(new SchoolPath() { Lb = 1, CodeKey = x.CityKey, CodeName = x.CityName });

                    }
                }

                OrganizerItems.ReplaceRange(organizerItems);


            }
        }

        /// <summary>
        /// Toggles membership: a selected user is removed from the group and any other user is
        /// added. IsSelected changes only after the server reports success.
        /// </summary>
        public async Task SelectUserItemAsync(UserAllInfo_Ext userAllInfoExt)
        {

            await Task.Delay(0);
            // A null user returns here, before any dialog is shown.
            if(userAllInfoExt == null) return;

            // A loading dialog masks the page while the request runs, and each exit below hides
            // it.
            var dlg = Acr.UserDialogs.UserDialogs.Instance.Loading("处理中...", null, null, true, Acr.UserDialogs.MaskType.Black);
            dlg.Show();

            try
            {
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                if (userAllInfoExt.IsSelected)
                {
                    var keyValuePairs = new Dictionary<string, object>()
                {
                    {"groupId", ViewChatGroup.GroupId },
                    {"jiguangGroupId", ViewChatGroup.JiguangGroupId},
                    {"userId", userAllInfoExt.UserId }
                };

                    var x = await XamControls.Helpers.WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/RemoveUserInGroup", keyValuePairs);
                    // A count above zero is taken as success, and the user object is broadcast
                    // under RemoveUserInGroup for other listeners.
                    if (x.ResponseResult > 0)
                    {
                        MessagingCenter.Send<UserAllInfo_Ext>(userAllInfoExt, "RemoveUserInGroup");
                        userAllInfoExt.IsSelected = false;
                    }
                    else
                    {
                        // On failure the dialog is hidden before the alert so that it does not
                        // cover it, and IsSelected is left unchanged.
                        dlg.Hide();
                        await ContentPage.DisplayAlert("信息", "移除所属群出现了错误！", "确定");
                        return;

                    }
                }
                else
                {
                    var keyValuePairs = new Dictionary<string, object>()
                {
                    {"groupId", ViewChatGroup.GroupId },
                    {"jiguangGroupId", ViewChatGroup.JiguangGroupId},
                    {"userId", userAllInfoExt.UserId }
                };

                    // On success, the membership record returned by the server, not the user, is
                    // broadcast under AddUserInGroup.
                    var xx = await XamControls.Helpers.WebApi.GetAsync<view_Chat_UserInGroup_User>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/AddUserInGroup", keyValuePairs);
                    if (xx.ResponseResult != null)
                    {
                        MessagingCenter.Send<view_Chat_UserInGroup_User>(xx.ResponseResult, "AddUserInGroup");
                        userAllInfoExt.IsSelected = true;
                    }
                    else
                    {

                        dlg.Hide();
                        await ContentPage.DisplayAlert("信息", "加入群出现了错误！", "确定");
                        return;

                    }
                }


                dlg.Hide();
            }
            catch (Exception e)
            {
                dlg.Hide();
                Console.WriteLine(e);
            }

        }
    }
}
