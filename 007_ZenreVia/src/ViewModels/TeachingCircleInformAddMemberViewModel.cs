/*
 * Lets a user pick members from a searchable, paged list of users loaded from the
 * ChatGroup/GetGroupUsersSearch endpoint. Each pick is written straight into the member collection
 * that the caller supplied. The constructor fixes the group, key and user category.
 * ExecuteLoadDataAsync and the load-more, school and search commands all go through
 * LoadUsersAsync, which pages with the base class's PageNumber and IsLoadFinish. Toggling a user
 * through AttentionCommand or SelectUserItemAsync adds or removes a MemberVm in the shared
 * collection, and each loaded page marks users already in it as selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddMemberViewModel : BaseViewModel
    {
        public TeachingCircleInformAddMemberViewModel(GroupInType groupLb, string keyCode, string keyName, long groupId,
                                                      string userLb, ObservableCollection<MemberVm> memberList)
        {
            Title = "添加成员";
            RootOrganizerInfo = new OrganizerInfo
            {
                GroupId = groupId,
                KeyCode = keyCode,
                KeyName = keyName,
                GroupLb = groupLb
            };
            // A group id of zero means no group is chosen yet, so the organizer path is shown and
            // LoadUsersAsync adds the school path and user category to its query.
            OrganizerPathVisible = groupId == 0;
            // Starting school path, built from the constructor's group type and key code;
            // SelectedSchoolCommand later replaces it.
            _schoolPath = new SchoolPath {Lb = (int) groupLb, CodeKey = keyCode};
            _userLb = userLb;
            _memberList = memberList;
        }

        private SchoolPath _schoolPath;
        private string _userLb { get; set; }
        /// <summary>
        /// Owned by the caller, so additions and removals made here are seen by whoever passed it
        /// in; it also decides which loaded users start out selected.
        /// </summary>
        private ObservableCollection<MemberVm> _memberList { get; set; }

        private readonly ObservableRangeCollection<UserAllInfo_Ext> _userList = new ObservableRangeCollection<UserAllInfo_Ext>();
        public ObservableRangeCollection<UserAllInfo_Ext> UserList => _userList;

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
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


        private bool _organizerPathVisible;

        public bool OrganizerPathVisible
        {
            get => _organizerPathVisible;
            set => SetProperty(ref _organizerPathVisible, value);
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin) return;

            // Skips when another load is running or IsInline is false.
            if (IsBusy || !IsInline) return;

            // A plain call only loads when the list is empty, so returning to the page keeps the
            // users already shown.
            if (!isrefresh && UserList.Count > 0) return;

            if (!isrefresh)
                IsBusy = true;


            await LoadUsersAsync(isrefresh);

            IsBusy = false;
        }

        public ICommand LoadMoreDataCommand => new Command(async () =>
        {
            IsBusy = true;

            await LoadUsersAsync();

            IsBusy = false;
        }, CanExecuteMoreDataCommand);

        public ICommand SelectedSchoolCommand => new Command<object>(async (o) =>
        {
            // Parameters that are not a SchoolPath are ignored.
            if (!(o is SchoolPath schoolPath)) return;

            _schoolPath = schoolPath;

            // Only a path with Lb equal to 3 stores its CodeKey in Settings.SchoolKey; any other
            // path just changes the query.
            if (schoolPath.Lb == 3) Settings.SchoolKey = schoolPath.CodeKey;

            await LoadUsersAsync(true);
        });

        public ICommand SearcherCommand => new Command<object>(async (o) =>
        {
            var str = o?.ToString();
            // Blank or null input returns early, leaving the previous search text and list
            // unchanged.
            if (string.IsNullOrWhiteSpace(str)) return;

            IsBusy = true;

            SearchText = str;

            await LoadUsersAsync(true);

            IsBusy = false;
        });


        public ICommand AttentionCommand => new Command<UserAllInfo_Ext>(async (UserAllInfo_Ext userInfo) =>
        {
            if (userInfo == null) return;

            // Toggles the matching instance held in UserList rather than the passed object; if no
            // loaded user has that id, user is null and nothing happens.
            var user = UserList.FirstOrDefault(m => m.UserId == userInfo.UserId);



            await SelectUserItemAsync(user);
        });


        public async Task SelectUserItemAsync(UserAllInfo_Ext user)
        {
            // Task.Delay(0) is already complete, so the rest runs synchronously.
            await Task.Delay(0);
            if (user == null) return;


            try
            {
                // Deselecting clears the flag and removes the first member with the same UserId,
                // if there is one.
                if (user.IsSelected)
                {
                    user.IsSelected = false;
                    var member = _memberList.FirstOrDefault(m => m.UserId == user.UserId);
                    if (member != null)
                    {
                       
                        _memberList.Remove(member);
                        
                    }
                }
                else
                {
                    user.IsSelected = true;

                    var memberExists = _memberList.FirstOrDefault(m => m.UserId == user.UserId);
                    // A user already in the member list is only marked selected, so no duplicate
                    // is added.
                    if (memberExists != null) return;
                    MemberVm memberVm = new MemberVm
                    {
                        UserId = user.UserId,
                        Title = user.Name,
                        IconUrl = "\xf1f8",
                        IconWidth = 15,
                    };
                    // Inserts before the current last entry so that entry stays at the end; with
                    // an empty list the index is -1, which throws and is caught below.
                    _memberList.Insert(_memberList.Count - 1, memberVm);
                }
            }
            catch (Exception e)
            {
               System.Console.WriteLine(e);
            }
           
           
          
        }



        /// <summary>
        /// 层级关系用在成员选择上
        /// </summary>
        public async Task LoadUsersAsync(bool isrefresh = false)
        {
            if (!IsInline) return;

            await Task.Delay(0);

            try
            {
                // A refresh resets selection, paging and the visible list before page 1 is
                // requested.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    UserList.Clear();
                }

                // Once a short page has arrived, load-more calls stop here until a refresh.
                if (IsLoadFinish) return;

                LoadStatus = CollectionLoadStatus.StartLoading;

                XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);


                var dictionary = new Dictionary<string, object>
                {
                    { "groupId", RootOrganizerInfo.GroupId }
                };

                // Inside a group, the group id alone scopes the query; only at the root are the
                // school level, key and user category sent.
                if (RootOrganizerInfo.GroupId == 0)
                {
                    dictionary.Add("keyLb", _schoolPath?.Lb);
                    dictionary.Add("keyCode", _schoolPath?.CodeKey);
                    dictionary.Add("userLb", _userLb);
                }

                // _searchText stays null until a search is run and is sent as it is.
                dictionary.Add("nameLike", _searchText);
                dictionary.Add("pagesize", PageSize);
                // The current page is sent and advanced for the next call once a page comes
                // back. For example, after a refresh, page 1 is sent and PageNumber becomes 2.
                dictionary.Add("page", PageNumber);

                var data = new List<UserAllInfo_Ext>();
                var apiResponse =
                    await WebApi.GetAsync<List<UserAllInfo_Ext>>(ShareData.AuthHelper.ResourceServer,
                                                                 "ChatGroup/GetGroupUsersSearch", dictionary);

                // A null result leaves PageNumber and IsLoadFinish unchanged, so the next call
                // asks for the same page again.
                if (apiResponse.ResponseResult != null)
                {
                    PageNumber++;
                    // A page shorter than PageSize ends paging: with PageSize 20, 20 results leave
                    // it open and 7 results close it.
                    IsLoadFinish = apiResponse.ResponseResult.Count < PageSize;

                    data = apiResponse.ResponseResult;

                    // Drops the signed-in user, matched on Settings.UserId, so that user never
                    // appears in the list; only the first match is removed.
                    var notme = data.FirstOrDefault(m => m.UserId == Helpers.Settings.UserId);
                    if (notme != null)
                        data.Remove(notme);


                    if (data.Count > 0)
                        foreach (var item in data)
                        {
                            var memberExists = _memberList.FirstOrDefault(m => m.UserId == item.UserId);
                            if (memberExists != null)
                                item.IsSelected = true;
                            UserList.Add(item);
                        }
                }

                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception e)
            {
                // Errors are written to the console, and LoadStatus still moves to AlreadyLoaded
                // so it does not stay at StartLoading.
                System.Console.WriteLine(e);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
        }
    }
}
