/*
 * Drives a page for finding chat groups and asking to join them. It keeps a breadcrumb of region
 * levels (OrgznizerPathItems), the choices one level below it (OrganizerItems) and the selected
 * level (SchoolPath), whose Lb and CodeKey filter a paged group search into GroupList.
 * ExecuteLoadData first builds the breadcrumb from the group given to the constructor and then
 * loads page one. SelectOrganizerAsync moves the breadcrumb and reloads the list. While more pages
 * remain, GroupList ends with a placeholder row whose GroupId is -1, and LoadMoreCommand acts only
 * on that row. The same view model also opens a QR scanner, adds or removes a user in
 * ViewChatGroup, and posts a join request as an Inform record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;
using XamControls.Helpers;
using System.Collections.ObjectModel;
using Acr.UserDialogs;
using System.Collections.Specialized;
using Xamarin.Essentials;
using ZenreVia.Models.Inform;
using Newtonsoft.Json;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Level numbers used throughout: Lb 0 is the root breadcrumb row, Lb 1 rows come from
    /// User/GetCities, Lb 2 rows from User/GetCounties, and Lb 3 rows from User/GetSchools.
    /// </summary>
    public class TeachingCircleChatGroupAddViewModel : BaseViewModel
    {
        /// <summary>
        /// Breadcrumb, kept in ascending Lb order by the load and select methods; its first entry
        /// is always the Lb 0 root row.
        /// </summary>
        ObservableCollection<SchoolPath> _orgznizerPathItems = new ObservableCollection<SchoolPath>();
        /// <summary>
        /// Children of the current breadcrumb level, shown in the chooser; each is one Lb deeper
        /// than SchoolPath.
        /// </summary>
        ObservableCollection<SchoolPath> _organizerItems = new ObservableCollection<SchoolPath>();
        /// <summary>
        /// Search results, plus a trailing GroupId -1 placeholder row while isLoadFinish is false.
        /// </summary>
        ObservableRangeCollection<View_Chat_Group> _groupList = new ObservableRangeCollection<View_Chat_Group>();
        /// <summary>
        /// Holds the scanner page that QRCodeCommand creates and passes to QrScaning before pushing
        /// it.
        /// </summary>
        ZXingScannerPage _scanPage;
        DataModel dataModel;
        /// <summary>
        /// Set to true after the first full ExecuteLoadData; while it stays false, CheckRefresh
        /// reloads everything.
        /// </summary>
        public bool FirstLoad { get; set; }
        /// <summary>
        /// True once a page comes back with fewer than pageSize rows; it decides whether the
        /// placeholder row is appended.
        /// </summary>
        bool isLoadFinish { get; set; }
        string searchText { get; set; }
        /// <summary>
        /// Current filter level; LoadGroupsAsync sends its Lb as keyLb and its CodeKey as keyCode.
        /// </summary>
        public SchoolPath SchoolPath { get; set; }
        /// <summary>
        /// Its Text is sent as nameLike, so it must be assigned before any group load runs.
        /// </summary>
        public SearchBar SearchBar { get; set; }
        public View_Chat_Group ViewChatGroup { get; set; }

        /// <summary>
        /// page is the next page number to request: it is reset to 1 on refresh and incremented
        /// after each non-null response. isLoading keeps LoadGroupsAsync from running twice at
        /// once.
        /// </summary>
        int pageSize = 20;
        int page = 1;
        bool isLoading = false;

        /// <summary>
        /// Starts with an empty SchoolPath, so the search has keys even when LoadOrganizerPathAsync
        /// sets none (its default case), and with the chooser hidden.
        /// </summary>
        public TeachingCircleChatGroupAddViewModel(View_Chat_Group viewChatGroup)
        {
            ViewChatGroup = viewChatGroup;
            SchoolPath = new SchoolPath(); ;
            dataModel = App.DataModel;
            Title = "加入组";
            _organizerVisible = false;
            _hasPathChildren = true;
        }

        /// <summary>
        /// True while LoadMoreCommand is fetching; it blocks CanExecuteLoadMoreCommand.
        /// </summary>
        bool _isMoreBusy;
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }


        /// <summary>
        /// False when the current level is a school (Lb 3), which has no lower level to choose
        /// from.
        /// </summary>
        bool _hasPathChildren;
        public bool HasPathChildren
        {
            get { return _hasPathChildren; }
            set { SetProperty(ref _hasPathChildren, value); }
        }

        /// <summary>
        /// Shows the level chooser; it is cleared by CloseCommand and by SelectOrganizerAsync.
        /// </summary>
        bool _organizerVisible;
        public bool OrganizerVisible
        {
            get { return _organizerVisible; }
            set { SetProperty(ref _organizerVisible, value); }
        }

        public ObservableCollection<SchoolPath> OrgznizerPathItems
        {
            get { return _orgznizerPathItems; }
            set { SetProperty(ref _orgznizerPathItems, value); }
        }

        public ObservableCollection<SchoolPath> OrganizerItems
        {
            get { return _organizerItems; }
            set { SetProperty(ref _organizerItems, value); }
        }

        public ObservableRangeCollection<View_Chat_Group> GroupList
        {
            get { return _groupList; }
            set { SetProperty(ref _groupList, value); }
        }

        ICommand _closeCommand;
        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new Command(() =>
                {
                    OrganizerVisible = false;
                }));
            }
        }

        ICommand _nextPathCommand;
        public ICommand NextPathCommand
        {
            get
            {
                return _nextPathCommand ?? (_nextPathCommand = new Command(() =>
                {
                    OrganizerVisible = true;
                }));
            }
        }

        /// <summary>
        /// Runs a refresh search, restarting from page 1 with the current SchoolPath and search
        /// text.
        /// </summary>
        ICommand _execSearchCommand;
        public ICommand ExecSearchCommand
        {
            get
            {
                return _execSearchCommand ?? (_execSearchCommand = new Command(async () =>
                {
                    await LoadGroupsAsync(true);
                }));
            }
        }

        ICommand _qRCodeCommand;
        public ICommand QRCodeCommand
        {
            get
            {
                // A new scanner page is created on each tap and handed to QrScaning with the
                // current page before it is pushed.
                return _qRCodeCommand ?? (_qRCodeCommand = new Command(async () =>
                {
                    _scanPage = new ZXingScannerPage();
                    await App.DataModel.QrScaning(_scanPage, ContentPage);
                    await Navigation.PushAsync(_scanPage);
                }));
            }
        }

        ICommand _selOrganizerPathCommand;
        public ICommand SelOrganizerPathCommand
        {
            get
            {
                // The command parameter is the tapped level; a non-SchoolPath parameter gives a
                // null item.
                return _selOrganizerPathCommand ?? (_selOrganizerPathCommand = new Command(async (object obj) =>
                {
                    SchoolPath item = obj as SchoolPath;
                    if (obj != null)
                    {
                        await SelectOrganizerAsync(item);
                    }
                }));
            }
        }


        ICommand _loadMoreCommand;
        public ICommand LoadMoreCommand
        {
            get
            {
                // The parameter is the list row that triggered it; the can-execute check decides
                // whether that row is the placeholder.
                return _loadMoreCommand ?? (_loadMoreCommand = new Command<View_Chat_Group>(async (e) =>
                {
                    IsMoreBusy = true;
                    await LoadGroupsAsync(false);
                    IsMoreBusy = false;
                }, CanExecuteLoadMoreCommand));
            }
        }

        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        /// <summary>
        /// Only the GroupId -1 placeholder row can trigger a load-more, and only when no load is
        /// running. For example, with 21 rows where the last has GroupId -1, that row returns true
        /// and a real group row returns false.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(View_Chat_Group item)
        {
            if (GroupList == null || GroupList.Count == 0 || item == null)
            {
                return false;
            }
            return !IsBusy && !IsMoreBusy && GroupList.Count != 0 && item.GroupId == -1;
        }

        /// <summary>
        /// The path is loaded before the groups because LoadOrganizerPathAsync sets SchoolPath,
        /// whose Lb and CodeKey are used as the search keys.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // Nothing loads when IsInline is false; IsBusy and FirstLoad are then left unchanged.
            if (!IsInline)
            {
                return;
            }
            IsBusy = true;
            await LoadOrganizerPathAsync();
            await LoadGroupsAsync(isrefresh);
            IsBusy = false;
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            // Reloads only until the first full load has completed, so returning to the page later
            // keeps the list as it is.
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }

        public async Task LoadGroupsAsync(bool isrefresh = false)
        {
            // A second call while one is in flight returns at once; the isrefresh request it
            // carried is dropped, not queued.
            if (isLoading)
            {
                return;
            }
            isLoading = true;

            // isLoading must be reset on this early return, or every later call would stop at the
            // guard above.
            if (!IsInline)
            {
                isLoading = false;
                return;
            }
            await Task.Delay(0);
            try
            {
                // Refresh starts again from page 1 with an empty list and clears the finished
                // flag.
                if (isrefresh)
                {
                    page = 1;
                    GroupList.Clear();
                    isLoadFinish = false;
                }
                // The client is given the current access token on every call, before the request
                // is built.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var dictionary = new Dictionary<string, object>
                {
                    { "userId",Settings.UserId},
                    { "lb",Utility.IsInRole("Teacher")?0:4 },
                    { "keyLb",SchoolPath.Lb },
                    { "keyCode",SchoolPath.CodeKey },
                    { "nameLike",SearchBar.Text },
                    { "pagesize", pageSize },
                    { "page", page }
                };

                var response = await WebApi.GetAsync<List<View_Chat_Group>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GroupsSearch", dictionary);
                if (response.ResponseResult != null)
                {
                    // page only advances when the server returns a list, so a failed request
                    // retries the same page next time.
                    page++;
                    // With pageSize 20, a reply of 20 rows leaves isLoadFinish false and the
                    // placeholder is appended; a reply of 13 rows sets it true and no placeholder
                    // is added.
                    isLoadFinish = (response.ResponseResult.Count < pageSize);
                    var addList = response.ResponseResult;
                    foreach (var item in addList)
                    {
                        // OwnName is kept only for groups whose Lb is 4 and is blanked for every
                        // other group.
                        if (item.Lb != 4)
                        {
                            item.OwnName = "";
                        }
                    }
                    // Appending first removes the old placeholder, so the new rows go after the
                    // real groups and only one placeholder remains.
                    if (!isrefresh)
                    {
                        var loadMore = GroupList.FirstOrDefault(e => e.GroupId == -1);
                        GroupList.Remove(loadMore);
                        GroupList.AddRange(addList, NotifyCollectionChangedAction.Add);
                    }
                    else
                    {
                        // On refresh the whole list is replaced, since GroupList was cleared
                        // above.
                        GroupList.ReplaceRange(addList);
                    }

                    if (!isLoadFinish)
                    {
                        View_Chat_Group item;
                        item = new View_Chat_Group();
                        item.GroupId = -1;
                        GroupList.Add(item);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any exception in the request is dropped in the catch above; execution still reaches
            // this reset, so the guard reopens.
            isLoading = false;
        }

        public async Task LoadOrganizerPathAsync()
        {
            await Task.Delay(0);
            OrgznizerPathItems.Clear();
            // Every rebuild starts the breadcrumb with the Lb 0 root row, whose CodeKey is empty.
            OrgznizerPathItems.Add(new SchoolPath() { Lb = 0, CodeKey = "", CodeName = "设区市" });
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var dictionary = new Dictionary<string, object>();

            // The starting level follows the group's own Lb, read as a GroupInType, and its OwnKey
            // is used as the key for that level.
            switch ((GroupInType)ViewChatGroup.Lb)
            {
                case GroupInType.City:
                    // For a city group the city itself becomes the filter, and its counties become
                    // the choices.
                    SchoolPath = new SchoolPath() { Lb = 1, CodeKey = ViewChatGroup.OwnKey, CodeName = ViewChatGroup.OwnName };
                    OrgznizerPathItems.Add(SchoolPath);
                    OrganizerItems.Clear();
                    dictionary.Add("citykey", ViewChatGroup.OwnKey);
                    var response1 = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", dictionary);
                    if (response1.ResponseResult != null)
                    {
                        foreach (var item in response1.ResponseResult)
                        {
                            OrganizerItems.Add(new SchoolPath() { Lb = 2, CodeKey = item.CountyKey, CodeName = item.CountyName });
                        }
                    }
                    HasPathChildren = true;

                    break;
                case GroupInType.County:
                    // For a county group the county becomes the filter, the breadcrumb gets city
                    // and county, and the county's schools become the choices.
                    dictionary.Add("countykey", ViewChatGroup.OwnKey);
                    var response2 = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", dictionary);
                    if (response2.ResponseResult != null && response2.ResponseResult.Count > 0)
                    {
                        // The county and city names are taken from the first returned row.
                        SchoolPath = new SchoolPath() { Lb = 2, CodeKey = response2.ResponseResult[0].CountyKey, CodeName = response2.ResponseResult[0].CountyName };
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 1, CodeKey = response2.ResponseResult[0].CityKey, CodeName = response2.ResponseResult[0].CityName });
                        OrgznizerPathItems.Add(SchoolPath);
                    }
                    dictionary = new Dictionary<string, object>();
                    dictionary.Add("countykey", ViewChatGroup.OwnKey);
                    var response3 = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", dictionary);
                    if (response3.ResponseResult != null)
                    {
                        foreach (var item in response3.ResponseResult)
                        {
                            OrganizerItems.Add(new SchoolPath() { Lb = 3, CodeKey = item.SchoolKey, CodeName = item.SchoolName });
                        }
                    }
                    HasPathChildren = true;

                    break;
                case GroupInType.School:
                case GroupInType.TheSchool:
                    // For a school group the full city, county and school path is rebuilt from the
                    // first returned school row, and no lower level is offered.
                    dictionary.Add("schoolkey", ViewChatGroup.OwnKey);
                    var response4 = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", dictionary);
                    if (response4.ResponseResult != null && response4.ResponseResult.Count > 0)
                    {
                        SchoolPath = new SchoolPath() { Lb = 3, CodeKey = response4.ResponseResult[0].SchoolKey, CodeName = response4.ResponseResult[0].SchoolName };
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 1, CodeKey = response4.ResponseResult[0].CityKey, CodeName = response4.ResponseResult[0].CityName });
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 2, CodeKey = response4.ResponseResult[0].CountyKey, CodeName = response4.ResponseResult[0].CountyName });
                        OrgznizerPathItems.Add(SchoolPath);
                    }
                    HasPathChildren = false;
                    break;
                case GroupInType.Teacher:
                    // For a teacher group OwnKey is sent as a userId, and that user's school sets
                    // the path and filter.
                    dictionary.Add("userId", ViewChatGroup.OwnKey);
                    var response5 = await WebApi.GetAsync<UserAllInfo>(App.DataModel.AuthHelper.ResourceServer, "User/GetUserAllInfo", dictionary);
                    if (response5.ResponseResult != null)
                    {
                        SchoolPath = new SchoolPath() { Lb = 3, CodeKey = response5.ResponseResult.SchoolKey, CodeName = response5.ResponseResult.SchoolName };
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 1, CodeKey = response5.ResponseResult.CityKey, CodeName = response5.ResponseResult.CityName });
                        OrgznizerPathItems.Add(new SchoolPath() { Lb = 2, CodeKey = response5.ResponseResult.CountyKey, CodeName = response5.ResponseResult.CountyName });
                        OrgznizerPathItems.Add(SchoolPath);
                    }
                    HasPathChildren = false;
                    break;
                default:
                    // For any other Lb the filter is left as it was, and all cities are offered.
                    OrganizerItems.Clear();
                    var response6 = await WebApi.GetAsync<List<City>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCities");

                    if (response6.ResponseResult != null)
                    {
                        foreach (var item in response6.ResponseResult)
                        {
                            OrganizerItems.Add(new SchoolPath() { Lb = 1, CodeKey = item.CityKey, CodeName = item.CityName });
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The group list is reloaded with the new level before the breadcrumb and the choices are
        /// updated.
        /// </summary>
        public async Task SelectOrganizerAsync(SchoolPath schoolPath)
        {
            OrganizerVisible = false;
            SchoolPath = schoolPath;
            await LoadGroupsAsync(true);
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            // A school is the lowest level: nothing deeper is offered, and the school is added to
            // the breadcrumb only when it holds no Lb 3 entry yet; an existing school entry stays
            // as it is.
            if (schoolPath.Lb == 3)
            {
                HasPathChildren = false;
                bool ishaveSchool = false;
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb == 3)
                    {
                        ishaveSchool = true;
                    }
                }
                if (!ishaveSchool)
                {
                    OrgznizerPathItems.Add(schoolPath);
                }
            }
            else if (schoolPath.Lb == 2)
            {
                HasPathChildren = true;
                List<SchoolPath> remove = new List<SchoolPath>();
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb > 2)
                    {
                        remove.Add(item);
                    }
                }
                foreach (var item in remove)
                {
                    OrgznizerPathItems.Remove(item);
                }
                bool ishaveCounty = false;
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb == 2)
                    {
                        ishaveCounty = true;
                    }
                }
                if (!ishaveCounty)
                {
                    OrgznizerPathItems.Add(schoolPath);
                }
                OrganizerItems.Clear();
                var dictionary = new Dictionary<string, object>();
                dictionary.Add("countykey", schoolPath.CodeKey);
                var response2 = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", dictionary);
                if (response2.ResponseResult != null)
                {
                    foreach (var item in response2.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath() { Lb = 3, CodeKey = item.SchoolKey, CodeName = item.SchoolName });
                    }
                }
            }
            else if (schoolPath.Lb == 1)
            {
                HasPathChildren = true;
                List<SchoolPath> remove = new List<SchoolPath>();
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb > 1)
                    {
                        remove.Add(item);
                    }
                }
                foreach (var item in remove)
                {
                    OrgznizerPathItems.Remove(item);
                }
                bool ishaveCity = false;
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb == 1)
                    {
                        ishaveCity = true;
                    }
                }
                if (!ishaveCity)
                {
                    OrgznizerPathItems.Add(schoolPath);
                }
                OrganizerItems.Clear();
                var dictionary = new Dictionary<string, object>();
                dictionary.Add("citykey", schoolPath.CodeKey);
                var response2 = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", dictionary);
                if (response2.ResponseResult != null)
                {
                    foreach (var item in response2.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath() { Lb = 2, CodeKey = item.CountyKey, CodeName = item.CountyName });
                    }
                }
            }
            else if (schoolPath.Lb == 0)
            {
                HasPathChildren = true;
                List<SchoolPath> remove = new List<SchoolPath>();
                foreach (var item in OrgznizerPathItems)
                {
                    if (item.Lb > 0)
                    {
                        remove.Add(item);
                    }
                }
                foreach (var item in remove)
                {
                    OrgznizerPathItems.Remove(item);
                }
                OrganizerItems.Clear();
                var response1 = await WebApi.GetAsync<List<City>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCities");
                if (response1.ResponseResult != null)
                {
                    foreach (var item in response1.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath() { Lb = 1, CodeKey = item.CityKey, CodeName = item.CityName });
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the user's membership in ViewChatGroup. A selected user is removed and an
        /// unselected one is added, and IsSelected changes only after the server reports success.
        /// </summary>
        public async Task SelectUserItemAsync(UserAllInfo_Ext userAllInfoExt)
        {
            await Task.Delay(0);
            if (userAllInfoExt == null)
            { return; }
            // A loading dialog is shown here, and each exit path below hides it before it shows an
            // alert or returns.
            var dlg = UserDialogs.Instance.Loading("处理中...");
            dlg.Show();
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                if (userAllInfoExt.IsSelected)
                {
                    var dictionary = new Dictionary<string, object>
                    {
                        { "groupId", ViewChatGroup.GroupId },
                        { "jiguangGroupId", ViewChatGroup.JiguangGroupId },
                        { "userId",userAllInfoExt.UserId }
                    };
                    var response1 = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/RemoveUserInGroup", dictionary);
                    // A positive count means the removal worked, and subscribers get the user
                    // object under "RemoveUserInGroup".
                    if (response1.ResponseResult > 0)
                    {
                        MessagingCenter.Send(userAllInfoExt, "RemoveUserInGroup");
                        userAllInfoExt.IsSelected = false;
                    }
                    else
                    {
                        dlg.Hide();
                        await ContentPage.DisplayAlert("信息", "移除所属群出现了错误！", "确定");
                        return;
                    }
                }
                else
                {
                    var dictionary = new Dictionary<string, object>
                    {
                        { "groupId", ViewChatGroup.GroupId },
                        { "jiguangGroupId", ViewChatGroup.JiguangGroupId },
                        { "userId",userAllInfoExt.UserId }
                    };
                    var response1 = await WebApi.GetAsync<view_Chat_UserInGroup_User>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/AddUserInGroup", dictionary);
                    // A non-null record means the add worked, and that returned membership record,
                    // not the user object, is sent under "AddUserInGroup".
                    if (response1.ResponseResult != null)
                    {
                        MessagingCenter.Send(response1.ResponseResult, "AddUserInGroup");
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
            catch (Exception ex)
            {
                dlg.Hide();
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Checks permission and existing membership, asks for confirmation, then posts a join
        /// request addressed to the group's UserId.
        /// </summary>
        public async Task ApplyforAddGroupAsync(View_Chat_Group viewChatGroup)
        {
            // A user without the Teacher role may apply only to groups whose Lb is 4.
            if (!Utility.IsInRole("Teacher") && viewChatGroup.Lb != 4)
            {
                await ContentPage.DisplayAlert("信息", string.Format("对不起，你不能加入群组：“{0}”!", viewChatGroup.GroupName), "确定");
                return;
            }
            var dictionary = new Dictionary<string, object>()
            {
                { "groupId", viewChatGroup.GroupId },
            };
            // Any returned membership row for this group is treated as already joined.
            var response1 = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", dictionary);
            if (response1.ResponseResult != null)
            {
                if (response1.ResponseResult.Count > 0)
                {
                    await ContentPage.DisplayAlert("信息", string.Format("你已经加入了群组：“{0}”!", viewChatGroup.GroupName), "确定");
                    return;
                }
            }
            var res = await ContentPage.DisplayAlert("信息", string.Format("申请加入群组：“{0}”!", viewChatGroup.GroupName), "确定", "取消");
            if (res)
            {
                var dlg = UserDialogs.Instance.Loading("处理中...");
                dlg.Show();
                var member = new InformToMember();
                member.UserId = viewChatGroup.UserId;
                member.UserXm = "";
                var informTo = new InformTo();
                // The group's Lb picks the request target type: 1 gives City, 2 County, 3 School,
                // and 4 or 5 ChatGroup; any other value leaves the default.
                switch (viewChatGroup.Lb)
                {
                    case 1:
                        informTo.ToGroupType = InformToGroupType.City;
                        break;
                    case 2:
                        informTo.ToGroupType = InformToGroupType.County;
                        break;
                    case 3:
                        informTo.ToGroupType = InformToGroupType.School;
                        break;
                    case 4:
                    case 5:
                        informTo.ToGroupType = InformToGroupType.ChatGroup;
                        break;
                }
                informTo.GroupKey = viewChatGroup.OwnKey;
                informTo.GroupName = viewChatGroup.GroupName;
                informTo.ChatGroupId = viewChatGroup.GroupId;

                informTo.Members = new List<InformToMember>() { member };
                var informContent = new InformContent();
                informContent.ContentText = string.Format("{0} 申请加入群组：“{1}”。", Settings.UserXm, viewChatGroup.GroupName);
                var informAction = new InformAction()
                {
                    AcceptText = "同意",
                    CancelText = "拒绝",
                    WaitText = "待审"
                };

                // Action, content and target are each stored as a JSON string inside the Inform,
                // and the whole Inform is then serialized again as the post body.
                var inform = new Inform();
                inform.CreateDate = DateTime.UtcNow;
                inform.InformLb = 0;
                inform.GroupId = 0;
                inform.SendUserId = Settings.UserId;
                inform.ActionJson = JsonConvert.SerializeObject(informAction);
                inform.InformContentJson = JsonConvert.SerializeObject(informContent);
                inform.InformToJson = JsonConvert.SerializeObject(informTo);
                var jsonParam = JsonConvert.SerializeObject(inform);
                try
                {
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var reponse1 = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/ApplyforAddGroup", jsonParam);
                    dlg.Hide();
                    // A positive result shows the waiting-for-review message; any other result
                    // only hides the loading dialog.
                    if (reponse1.ResponseResult > 0)
                    {
                        await ContentPage.DisplayAlert("", string.Format("你已经成功申请加入群组：“{0}”，请等待审核！", viewChatGroup.GroupName), "确定");
                    }
                }
                catch (Exception ex)
                {
                    dlg.Hide();
                    Console.WriteLine(ex);
                }
            }
        }
    }
}
