/*
 * View model for a page that adds people to a group. It first builds an organisation trail (city,
 * county, school) from the group's type and key. It then pages through users from
 * ChatGroup/GetGroupUsersSearch, filtered by the search text and, when GroupId is 0, by the chosen
 * trail node. Tapping a user adds or removes an entry in MemberList, the collection the caller
 * passed in, so the caller sees changes directly. ExecuteLoadData loads the trail before the
 * users, because the user query reads SchoolPath. SearchBar must be assigned before any load,
 * since its Text is read on every request. A trailing UserAllInfo_Ext with UserId -1 in UserList
 * marks that another page can be fetched.
 */
using System;
using System.Linq;
using System.Net.Http;
using XamControls.Helpers;
using Xamarin.Forms;
using Newtonsoft.Json;
using ZenreVia.Helpers;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using System.Windows.Input;
using XamControls;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddMemberViewModel : BaseViewModel
    {
        DataModel dataModel;
        /// <summary>
        /// Set when a page returns fewer than pageSize users; while false, a UserId -1 placeholder
        /// is kept at the end of UserList.
        /// </summary>
        bool isLoadFinish = false;
        private bool _isMoreBusy = false;
        private bool _hasPathChildren = false;

        private ObservableCollection<SchoolPath> _orgznizerPathItems = new ObservableCollection<SchoolPath>();
        private bool _organizerVisible = false;
        private bool _organizerPathVisible = false;
        private ObservableCollection<SchoolPath> _organizerItems = new ObservableCollection<SchoolPath>();
        private ObservableRangeCollection<UserAllInfo_Ext> _userList = new ObservableRangeCollection<UserAllInfo_Ext>();

        ICommand _closeCommand;
        private ICommand _chkCommand;
        ICommand _nextPathCommand;
        ICommand _execSearchCommand;
        ICommand _selOrganizerPathCommand;
        ICommand _loadMoreCommand;

        /// <summary>
        /// Guard that stops overlapping LoadUsersAsync calls, for example a search and a load-more
        /// at once, from both using and advancing page.
        /// </summary>
        bool isLoading = false;

        /// <summary>
        /// Page size sent to the server; page is the 1-based number of the next page to request.
        /// </summary>
        int pageSize = 20;
        int page = 1;
        public bool FirstLoad { get; set; }
        public SchoolPath SchoolPath { get; set; }
        /// <summary>
        /// Read directly by LoadUsersAsync for the nameLike filter, so it must be assigned before
        /// any load runs.
        /// </summary>
        public SearchBar SearchBar { get; set; }
        public GroupInType GroupLb { get; set; }
        public string KeyCode { get; set; }
        public string KeyName { get; set; }
        public long GroupId { get; set; }
        public string UserLb { get; set; }
        /// <summary>
        /// The caller's member collection, edited in place by SelectUserItemAsync and read to
        /// pre-mark users who are already chosen.
        /// </summary>
        public ObservableCollection<MemberVm> MemberList { get; set; }

        public TeachingCircleInformAddMemberViewModel(GroupInType groupLb, string keyCode, string keyName, long groupId, string userLb, ObservableCollection<MemberVm> memberList)
        {
            this.dataModel = App.DataModel;
            GroupLb = groupLb;
            KeyCode = keyCode;
            KeyName = keyName;
            GroupId = groupId;
            UserLb = userLb;
            MemberList = memberList;

            this.Title = "添加成员";

            _organizerVisible = false;//默认不打开机构树

            _hasPathChildren = true;//默认有打开机构树的权限

            // A zero groupId means the search is scoped by the organisation trail instead of an
            // existing group, so the trail bar is shown only then.
            if (groupId == 0)
            {
                OrganizerPathVisible = true;//机构树路径
            }
            else
            {
                OrganizerPathVisible = false;
            }
        }

        /// <summary>
        /// 是否加载更多项
        /// </summary>
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }

        /// <summary>
        /// 是否有路径中的子项
        /// </summary>
        public bool HasPathChildren
        {
            get { return _hasPathChildren; }
            set { SetProperty(ref _hasPathChildren, value); }
        }

        /// <summary>
        /// 指示机构树是否加载
        /// </summary>
        public bool OrganizerVisible
        {
            get { return _organizerVisible; }
            set {
                SetProperty(ref _organizerVisible, value); 
            }
        }

        public bool OrganizerPathVisible
        {
            get { return _organizerPathVisible; }
            set { SetProperty(ref _organizerPathVisible, value); }
        }

        /// <summary>
        /// 机构树路径集合
        /// </summary>
        public ObservableCollection<SchoolPath> OrgznizerPathItems
        {
            get { return _orgznizerPathItems; }
            set { SetProperty(ref _orgznizerPathItems, value); }
        }

        /// <summary>
        /// 机构树集合
        /// </summary>
        public ObservableCollection<SchoolPath> OrganizerItems
        {
            get { return _organizerItems; }
            set { SetProperty(ref _organizerItems, value); }
        }

        /// <summary>
        /// 被邀请用户集合
        /// </summary>
        public ObservableRangeCollection<UserAllInfo_Ext> UserList
        {
            get { return _userList; }
            set { SetProperty(ref _userList, value); }
        }

        /// <summary>
        /// 关闭机构树命令
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                // Builds a command that only hides the organisation panel; the trail and the user
                // list are left as they are.
                return _closeCommand ?? new Command(() =>
                {
                    OrganizerVisible = false;
                });
            }
        }

        /// <summary>
        /// 选中用户命令
        /// </summary>
        public ICommand ChkCommand
        {
            get
            {
                // The parameter is a user id; an id not in UserList gives null, which
                // SelectUserItemAsync ignores.
                return _chkCommand ?? new Command<int>(async (userId) =>
                {
                    var user = UserList.FirstOrDefault(m => m.UserId == userId);
                    await SelectUserItemAsync(user);
                });
            }
        }

        /// <summary>
        /// 下一直级机构树命令
        /// </summary>
        public ICommand NextPathCommand
        {
            get
            {
                // Only opens the panel; its contents come from LoadOrganizerPathAsync or the last
                // SelectOrganizerAsync.
                return _nextPathCommand ?? new Command(() =>
                {
                    OrganizerVisible = true;
                });
            }
        }

        /// <summary>
        /// 执行搜索命令
        /// </summary>
        public ICommand ExecSearchCommand
        {
            get
            {
                // A search always restarts from page 1 and replaces the list, so results from the
                // old text are dropped.
                return _execSearchCommand ?? new Command(async() =>
                {
                    await LoadUsersAsync(true);
                });
            }
        }

        /// <summary>
        /// 选中机构树命令
        /// </summary>
        public ICommand SelOrganizerPathCommand
        {
            get
            {
                // Forwards the tapped trail or panel node to SelectOrganizerAsync, which reloads
                // users and the panel for that level.
                return _selOrganizerPathCommand ?? new Command(async (obj) =>
                {
                    var schoolPath = obj as SchoolPath;
                    if (obj != null)
                    {
                        await SelectOrganizerAsync(schoolPath);
                    }
                });
            }
        }

        /// <summary>
        /// 加载更多命令
        /// </summary>
        public ICommand LoadMoreCommand
        {
            get
            {
                // The item passed in is the list entry that triggered the command;
                // CanExecuteLoadMoreCommand lets only the -1 placeholder through. IsMoreBusy is
                // raised around the call so a second trigger is refused meanwhile.
                return _loadMoreCommand ?? new Command<UserAllInfo_Ext>(async (e) =>
                {
                    IsMoreBusy = true;
                    await LoadUsersAsync(isrefresh: false);
                    IsMoreBusy = false;
                }, CanExecuteLoadMoreCommand);
            }
        }

        /// <summary>
        /// True only when neither a full load nor a load-more is running.
        /// </summary>
        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        /// <summary>
        /// Example: a list of 20 users plus the placeholder returns true for the placeholder and
        /// false for any real user, and false for everything while either busy flag is set.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(UserAllInfo_Ext item)
        {
            if (UserList == null || UserList.Count == 0 || item == null)
            {
                return false;
            }

            return !IsBusy && !IsMoreBusy && UserList.Count != 0 && item.UserId == -1;
        }

        /// <summary>
        /// Returns at once when IsInline is false. LoadOrganizerPathAsync has no catch of its own,
        /// so if it throws, the user load is skipped and FirstLoad stays false. CheckRefresh then
        /// tries again on the next call.
        /// </summary>
        public async override Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }

            IsBusy = true;

            try
            {
                await LoadOrganizerPathAsync();
                await LoadUsersAsync(isrefresh);

                // Reached only after both steps complete; CheckRefresh stops reloading once this
                // is true.
                FirstLoad = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                // Cleared in finally so the busy state cannot stick after a failure.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Runs a refreshing load each time until one has completed; after that it does nothing.
        /// </summary>
        public async override Task CheckRefresh()
        {
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <returns></returns>
        public async Task LoadUsersAsync(bool isrefresh = false)
        {
            // A call made while another is running is dropped rather than queued.
            if (isLoading)
            {
                return;
            }
            isLoading = true; 

            // The flag is reset before returning so later calls are not blocked.
            if (!IsInline)
            {
                isLoading = false;
                return;
            }

            await Task.Delay(0);

            // Saved so a failed request can put the page counter back and the same page is asked
            // for again.
            int pageBefore = page;

            try
            {
                // A refresh restarts paging: page 1, an empty list and a cleared finish flag.
                if (isrefresh)
                {
                    page = 1;
                    UserList.Clear();

                    isLoadFinish = false;
                }
                List<UserAllInfo_Ext> resultList = new List<UserAllInfo_Ext>();
                int fetchedCount = 0;

                // Re-initialised on every request with the current access token and resource
                // server.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var parameters = new Dictionary<string, object>
                {
                    {"groupId", GroupId },//群组ID
                };

                // Without a group the server needs the selected node's level and key plus the user
                // kind, so SchoolPath must already be set by LoadOrganizerPathAsync or
                // SelectOrganizerAsync.
                if (GroupId == 0)
                {
                    parameters.Add("keyLb", SchoolPath.Lb);
                    parameters.Add("keyCode", SchoolPath.CodeKey);
                    parameters.Add("userLb", UserLb);
                }

                parameters.Add("nameLike", SearchBar.Text);
                parameters.Add("pagesize", pageSize);
                // This request sends the current page, and the next call asks for the one after
                // once it has come back. For example, the first call after a refresh sends page 1
                // and leaves page at 2.
                parameters.Add("page", page);

                var response = await WebApi.GetAsync<List<UserAllInfo_Ext>>(App.DataModel.AuthHelper.ResourceServer,
                       "ChatGroup/GetGroupUsersSearch", parameters);

                // The page advances only when the server returned a list; a null result leaves
                // page unchanged, so the same page is asked for again.
                if (response.ResponseResult != null)
                {
                    page++;
                    resultList = response.ResponseResult;
                    // The count is taken before the current user is removed, so the finish test
                    // uses the server's page size. Example: 20 returned including the current user
                    // leaves 19 shown, but 20 is not below 20, so more pages are still expected.
                    fetchedCount = resultList.Count;

                    //剔除自己
                    var userme = resultList.FirstOrDefault(m => m.UserId == ZenreVia.Helpers.Settings.UserId);
                    if (userme != null)
                    {
                        resultList.Remove(userme);
                    }
                }

                // When the page yields no users, UserList and isLoadFinish are left as they were,
                // so an existing placeholder stays at the end.
                if (resultList.Count > 0)
                {
                    // Example: 13 users returned with pageSize 20 sets the flag, so no placeholder
                    // is appended and load-more is no longer offered.
                    isLoadFinish = fetchedCount < pageSize;
                    //将用户中已选择项转为用户列表已选状态
                    foreach (var item in resultList)
                    {
                        // Users already in MemberList come back marked selected, so the check
                        // state survives paging and searching.
                        var m = MemberList.FirstOrDefault(e => e.UserId == item.UserId);
                        if (m != null)
                        {
                            item.IsSelected = true;
                        }
                    }

                    if (!isrefresh)
                    {
                        // The old placeholder is removed before appending so that only one
                        // placeholder exists and it stays last.
                        var r = UserList.FirstOrDefault(e => e.UserId == -1);
                        UserList.Remove(r);

                        UserList.AddRange(resultList);
                    }
                    else
                    {
                        // On a refresh the list was cleared above, so this sets it to just the new
                        // page.
                        UserList.ReplaceRange(resultList);
                    }

                    if (!isLoadFinish)
                    {
                        // The placeholder has only UserId -1; CanExecuteLoadMoreCommand looks for
                        // this value.
                        var r = new UserAllInfo_Ext();
                        r.UserId = -1;
                        UserList.Add(r);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // On any failure a refresh goes back to page 1 and a load-more to the page it
                // started from, so no page is skipped.
                page = isrefresh ? 1 : pageBefore;
            }

            // Placed after the try/catch so the guard is released whether the request succeeded or
            // failed.
            isLoading = false;
        }

        /// <summary>
        /// 加载机构树路径
        /// </summary>
        public async Task LoadOrganizerPathAsync()
        {
            await Task.Delay(0);
            OrgznizerPathItems.Clear();

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var parameters = new Dictionary<string, object>();
            switch (GroupLb)
            {
                // For a city the key and name are already known, so the node is built locally and
                // only its counties are fetched as children.
                case GroupInType.City:
                    SchoolPath = new SchoolPath { Lb = 1, CodeKey = KeyCode, CodeName = KeyName };
                    OrgznizerPathItems.Add(SchoolPath);
                    OrganizerItems.Clear();

                    parameters.Add("citykey", KeyCode);
                    var countyResponse = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer,
                        "User/GetCounties", parameters);

                    if (countyResponse.ResponseResult != null)
                    {
                        foreach (var item in countyResponse.ResponseResult)
                        {
                            OrganizerItems.Add(new SchoolPath { Lb = 2, CodeKey = item.CountyKey, CodeName = item.CountyName });
                        }
                    }

                    HasPathChildren = true;
                    break;

                case GroupInType.County:
                    parameters.Add("countykey", KeyCode);
                    var countyResponse1 = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer,
                        "User/GetCounties", parameters);

                    // Takes the first county returned for this key as the path node; with an empty
                    // result no node is added and SchoolPath keeps its earlier value.
                    if (countyResponse1.ResponseResult != null && countyResponse1.ResponseResult.Count > 0)
                    {
                        // Takes the first county returned for this key as the path node.
                        SchoolPath= new SchoolPath { Lb = 2, CodeKey = countyResponse1.ResponseResult[0].CountyKey, CodeName = countyResponse1.ResponseResult[0].CountyName };
                        OrgznizerPathItems.Add(SchoolPath);
                    }

                    // A fresh dictionary is used for the schools request, with the same county
                    // key.
                    parameters = new Dictionary<string, object>();
                    parameters.Add("countykey", KeyCode);
                    var schoolResponse = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer,
                        "User/GetSchools", parameters);

                    if (schoolResponse.ResponseResult != null)
                    {
                        foreach (var item in schoolResponse.ResponseResult)
                        {
                            OrganizerItems.Add(new SchoolPath { Lb = 3, CodeKey = item.SchoolKey, CodeName = item.SchoolName });
                        }
                    }

                    HasPathChildren = true;
                    break;

                // Both school kinds show just the school node and open no panel below it, since a
                // school is the last level.
                case GroupInType.School:
                case GroupInType.TheSchool:
                    parameters.Add("schoolkey", KeyCode);
                    var schoolResponse1 = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer,
                        "User/GetSchools", parameters);

                    if (schoolResponse1.ResponseResult != null && schoolResponse1.ResponseResult.Count > 0)
                    {
                        SchoolPath = new SchoolPath { Lb = 3, CodeKey = schoolResponse1.ResponseResult[0].SchoolKey, CodeName = schoolResponse1.ResponseResult[0].SchoolName };
                        OrgznizerPathItems.Add(SchoolPath);
                    }

                    HasPathChildren = false;
                    break;

                // KeyCode is sent as a user id, and the full city → county → school trail comes
                // from that user's details. SchoolPath is set to the school node, which is the
                // last of the three added.
                case GroupInType.Teacher:
                    parameters.Add("userId", KeyCode);
                    var teacherResponse = await WebApi.GetAsync<UserAllInfo>(App.DataModel.AuthHelper.ResourceServer,
                        "User/GetUserAllInfo", parameters);
                    if (teacherResponse.ResponseResult != null)
                    {
                        SchoolPath = new SchoolPath { Lb = 3, CodeKey = teacherResponse.ResponseResult.SchoolKey, CodeName = teacherResponse.ResponseResult.SchoolName };
                        OrgznizerPathItems.Add(new SchoolPath { Lb = 1, CodeKey = teacherResponse.ResponseResult.CityKey, CodeName = teacherResponse.ResponseResult.CityName });
                        OrgznizerPathItems.Add(new SchoolPath { Lb = 2, CodeKey = teacherResponse.ResponseResult.CountyKey, CodeName = teacherResponse.ResponseResult.CountyName });
                        OrgznizerPathItems.Add(SchoolPath);
                    }
                    HasPathChildren = false;
                    break;
            }
        }

        /// <summary>
        /// 选择机构树节点
        /// </summary>
        /// <param name="schoolPath"></param>
        /// <returns></returns>
        public async Task SelectOrganizerAsync(SchoolPath schoolPath)
        {
            OrganizerVisible = false;
            SchoolPath = schoolPath;

            // Awaited before the trail changes, so the user query runs with the newly chosen
            // SchoolPath.
            await LoadUsersAsync(isrefresh: true);

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            // A school has no children: the panel is not refilled and the node is added only if
            // the trail has no school yet.
            if (schoolPath.Lb==3)
            {
                HasPathChildren = false;

                bool ii = false;
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb == 3)
                    {
                        ii = true;
                    }
                }

                if (!ii)
                {
                    OrgznizerPathItems.Add(schoolPath);//添加路径
                }
            }
            else if (schoolPath.Lb==2)
            {
                HasPathChildren = true;

                // Nodes to remove are gathered first, because removing from OrgznizerPathItems
                // while enumerating it would throw InvalidOperationException.
                List<SchoolPath> removeSchool = new List<SchoolPath>();
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb > 2)
                    {
                        removeSchool.Add(item);
                    }
                }
                foreach (var item in removeSchool)
                {
                    OrgznizerPathItems.Remove(item);
                }

                bool ii = false;
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb == 2)
                    {
                        ii = true;
                    }
                }

                // Added only when the trail holds no county yet; otherwise the trail keeps its
                // existing county node.
                if (!ii)
                {
                    OrgznizerPathItems.Add(schoolPath);//添加路径
                }

                OrganizerItems.Clear();
                var parameters = new Dictionary<string, object>();
                parameters.Add("countykey", schoolPath.CodeKey);
                var schoolResponse = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer,
                    "User/GetSchools", parameters);

                if (schoolResponse.ResponseResult != null)
                {
                    foreach (var item in schoolResponse.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath { Lb = 3, CodeKey = item.SchoolKey, CodeName = item.SchoolName });
                    }
                }
            }
            else if (schoolPath.Lb==1)
            {
                HasPathChildren = true;

                // Same trimming as for a county, one level higher: everything deeper than a city
                // is removed.
                List<SchoolPath> removeSchool = new List<SchoolPath>();
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb > 1)
                    {
                        removeSchool.Add(item);
                    }
                }
                foreach (var item in removeSchool)
                {
                    OrgznizerPathItems.Remove(item);
                }

                bool ii = false;
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb == 1)
                    {
                        ii = true;
                    }
                }

                if (!ii)
                {
                    OrgznizerPathItems.Add(schoolPath);//添加路径
                }

                // After choosing a city the panel shows its counties.
                OrganizerItems.Clear();
                var parameters = new Dictionary<string, object>();
                parameters.Add("citykey", schoolPath.CodeKey);
                var schoolResponse = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer,
                    "User/GetCounties", parameters);

                if (schoolResponse.ResponseResult != null)
                {
                    foreach (var item in schoolResponse.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath { Lb = 2, CodeKey = item.CountyKey, CodeName = item.CountyName });
                    }
                }
            }
            else if (schoolPath.Lb==0)
            {
                // Level 0 clears every node from the trail and lists all cities; the node itself
                // is not added to the trail.
                HasPathChildren = true;

                List<SchoolPath> removeSchool = new List<SchoolPath>();
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb > 0)
                    {
                        removeSchool.Add(item);
                    }
                }
                foreach (var item in removeSchool)
                {
                    OrgznizerPathItems.Remove(item);
                }

                OrganizerItems.Clear();
                // The cities request is sent with no parameters.
                var schoolResponse = await WebApi.GetAsync<List<City>>(App.DataModel.AuthHelper.ResourceServer,
                    "User/GetCities",null);

                if (schoolResponse.ResponseResult != null)
                {
                    foreach (var item in schoolResponse.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath { Lb = 1, CodeKey = item.CityKey, CodeName = item.CityName });
                    }
                }
            }
        }

        /// <summary>
        /// 选中用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task SelectUserItemAsync(UserAllInfo_Ext user)
        {
            await Task.Delay(0);

            if (user == null)
            {
                return;
            }

            try
            {
                if (user.IsSelected)
                {
                    user.IsSelected = false;
                    var m = MemberList.FirstOrDefault(e => e.UserId == user.UserId);
                    if (m != null)
                    {
                        MemberList.Remove(m);
                    }

                }
                else
                {
                    user.IsSelected = true;

                    var m = MemberList.FirstOrDefault(e => e.UserId == user.UserId);
                    if (m != null)
                    {
                        // Already a member, so the flag is set but no second entry is added.
                        return;
                    }

                    var member = new MemberVm
                    {
                        UserId = user.UserId,
                        Title = user.Name,
                        IconUrl = "Delete.png",
                        IconWidth = 16
                    };

                    // Inserted before the last existing entry so that entry stays at the end. This
                    // assumes MemberList already holds at least one item.
                    MemberList.Insert(MemberList.Count - 1, member);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
