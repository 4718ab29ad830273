/*
 * Pages through a chat group's members for a member-list screen, twenty at a time, from the
 * ChatGroup/GetGroupUsers web endpoint, filtered by the search bar text. ExecuteLoadData and the
 * search command reload from page one. LoadMoreCommand appends the next page when the list reaches
 * a placeholder row whose UserId is -1. LoadUsersAsync does every load; its isLoading flag drops
 * overlapping calls, and loadFailed feeds FirstLoad so CheckRefresh reloads until a load succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using XamControls.Helpers;

using Xamarin.Forms;
using ZenreVia.Models;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Helpers;
using System.Net.Http;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupMemberViewModel : BaseViewModel
    {
        DataModel dataModel;
        /// <summary>
        /// Becomes true once a page comes back shorter than pageSize; while false, a placeholder
        /// row is kept at the end of the list.
        /// </summary>
        bool isLoadFinish = false;
        /// <summary>
        /// Reset at the start of each load and set again by a null result or an exception.
        /// </summary>
        bool loadFailed = false;

        string searchText;
        public bool FirstLoad { set; get; }
        /// <summary>
        /// Its Text is sent as the nameLike filter, so it must be assigned before any load runs.
        /// </summary>
        public SearchBar SearchBar { set; get; }

        public TeachingCircleChatGroupMemberViewModel(ChatTo chatTo)
        {
            ChatTo = chatTo;
            dataModel = App.DataModel;
            this.Title = chatTo.Name + " 成员";
        }

        public ChatTo ChatTo { set; get; }

        int pageSize = 20;
        /// <summary>
        /// One-based number of the next page to request.
        /// </summary>
        int page = 1;

        /// <summary>
        /// Guards LoadUsersAsync so that a second call made while one is running returns at once
        /// instead of loading the same page twice.
        /// </summary>
        bool isLoading = false;
        private bool _isMoreBusy;
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }

        private ObservableRangeCollection<view_Chat_UserInGroup_User> _userList = new ObservableRangeCollection<view_Chat_UserInGroup_User>();
        public ObservableRangeCollection<view_Chat_UserInGroup_User> UserList
        {
            get { return _userList; }
            set
            {
                SetProperty(ref _userList, value);
            }
        }


        ICommand _userInfoCommand;
        public ICommand UserInfoCommand
        {
            get
            {
                return _userInfoCommand ?? new Command<int>(
                    async (int userId) =>
                    {
                        // Taps on the signed-in user's own row open nothing.
                        if (userId != Settings.UserId)
                        {
                            await ContentPage.Navigation.PushPopupAsync(new ZenreVia.Pages.PopupUserInfoPage(userId));
                        }
                    });
            }
        }


        ICommand _execSearchCommand;
        public ICommand ExecSearchCommand
        {
            get
            {
                return _execSearchCommand ?? new Command(
                    async () =>
                    {
                        await LoadUsersAsync(true);
                    });
            }
        }

        private ICommand _loadMoreCommand;
        public ICommand LoadMoreCommand
        {
            get
            {
                // Can run only for the placeholder row, so scrolling onto a real member row never
                // triggers a page load.
                return _loadMoreCommand ?? new Command<view_Chat_UserInGroup_User>(
                    async (e) =>
                    {
                        IsMoreBusy = true;
                        await LoadUsersAsync();
                        IsMoreBusy = false;
                    }, CanExecuteLoadMoreCommand);
            }
        }

  

        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        public bool CanExecuteLoadMoreCommand(view_Chat_UserInGroup_User item)
        {
            if (this.UserList == null || this.UserList.Count == 0 || item == null)
            {
                return false;
            }

            // For example, a list of 20 members plus the placeholder allows loading when the row
            // is the placeholder with UserId -1 and neither busy flag is set.
            return !IsBusy && !IsMoreBusy && (UserList.Count != 0 && item.UserId == -1);
        }


        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // When IsInline is false, nothing loads and FirstLoad keeps its value.
            if (!this.IsInline) { return; }

            IsBusy = true;
            await LoadUsersAsync(isrefresh);
            IsBusy = false;
            // Marks the screen as loaded after a successful load so CheckRefresh does not reload it again.
            FirstLoad = !loadFailed;
        }


        public override async Task CheckRefresh()
        {
            if (FirstLoad == false)
            {
                await ExecuteLoadData(true);
            }
        }

        public async Task LoadUsersAsync(bool isrefresh = false)
        {
            if (isLoading)
                return;

            isLoading = true;

            if (!this.IsInline) { isLoading = false; return; }

            await Task.Delay(0);

            try
            {
                loadFailed = false;
                // A refresh, including a new search, starts over at page one with an empty list.
                if (isrefresh == true)
                {
                    page = 1;
                    this.UserList.Clear();
                    isLoadFinish = false;
                }

                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                // The page number is posted first and advanced only when the page comes back, so a
                // failed request asks for the same page again.
                var result = await XamControls.Helpers.WebApi.GetAsync<List<view_Chat_UserInGroup_User>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetGroupUsers", new Dictionary<string, object> {
                        { "jiguangGroupId",ChatTo.Id},
                        { "nameLike",SearchBar.Text},
                        { "pagesize",pageSize},
                        { "page",page}
                    });

                if (result.ResponseResult != null)
                {
                    page++;
                    // A full page of 20 leaves the list open for more; a page of 7 marks it
                    // finished.
                    isLoadFinish = result.ResponseResult.Count < pageSize;

                    var users = result.ResponseResult;

                    foreach (var u in users)
                    {
                        // Avatar addresses are built from each user id before the rows are shown.
                        u.HeadUrl = Helpers.Utility.GetAvatarSourceUrl(u.UserId, 0);
                    }

                    if (!isrefresh)
                    {
                        // The old placeholder comes off before the new rows are appended, so it
                        // stays last.
                        var temp = UserList.FirstOrDefault(e => e.UserId == -1);
                        UserList.Remove(temp);
                        UserList.AddRange(users);
                    }
                    else
                    {
                        // On refresh the new page replaces the whole list.
                        UserList.ReplaceRange(users);
                    }
                    if (!isLoadFinish)
                    {
                        // A row with UserId -1 acts as the load-more trigger at the end of the
                        // list.
                        UserList.Add(new view_Chat_UserInGroup_User() { UserId = -1 });
                    }
                }
                else
                {
                    // A null response counts as a failure, and the page number stays the same.
                    loadFailed = true;
                }


            }
            catch (Exception ex)
            {
                loadFailed = true;
                System.Diagnostics.Debug.WriteLine(ex);
            }

            // Cleared after the catch, so a failed request still allows later loads.
            this.isLoading = false;
        }


    }
}
