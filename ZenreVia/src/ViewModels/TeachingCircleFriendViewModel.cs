/*
 * Shows a paged, searchable list of the user's circle friends, and lets the user remove a friend
 * or open the add-friend page. Refresh, search and load-more all go through LoadFriends.
 * LoadFriends calls LoadData, which sends the page number, a page size of 20 and the search text
 * to Circle/FriendsSearch. The fields page, isLoadFinish and searchText carry paging state between
 * calls. While more pages may remain, a placeholder item whose FriendUserId is -1 sits at the end
 * of FriendItems, and LoadMoreCommand only runs for that placeholder, so it is what triggers the
 * next page.
 */
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZenreVia.Models;
using XamControls.Helpers;
using System.Collections.Generic;
using System.Linq;
using ZenreVia.Pages;
using Newtonsoft.Json;
using XamControls;
using ZenreVia.Helpers;
using System.Net;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Extensions;
using static System.Net.WebRequestMethods;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleFriendViewModel : BaseViewModel
    {
        private DataModel dataModel;

        private ICommand _refreshCommand;
        private ICommand _loadMoreCommand;
        private int pageSize = 20;
        private int page = 1;
        /// <summary>
        /// Set by LoadData when a page returns fewer than pageSize rows; while it is false,
        /// LoadFriends appends the -1 placeholder item.
        /// </summary>
        bool isLoadFinish;
        /// <summary>
        /// Captured from SearchBar by ExecSearchCommand and sent as the name filter on every later
        /// page, so load-more keeps filtering by the last search.
        /// </summary>
        string searchText;

        private ObservableRangeCollection<view_Circle_Friend> _friendItems = new ObservableRangeCollection<view_Circle_Friend>();

        public int CurrentTocId { get; set; }

        public SearchBar SearchBar { get; set; }

        public bool FirstLoad { get; set; }

        public TeachingCircleFriendViewModel()
        {
            dataModel = App.DataModel;

            Title = "好友";
            IsBusy = false;
            isLoadFriends = false;
        }

        /// <summary>
        /// Stops LoadFriends from running twice at once; a second call made while one is in flight
        /// returns without loading.
        /// </summary>
        bool isLoadFriends = false;

        Command _removeFriendCommand;

        public Command RemoveFriendCommand
        {
            get
            {
                // Asks the server to delete the friendship, then removes the matching row from
                // FriendItems; if the request throws, the local removal is skipped and the row
                // stays visible.
                return _removeFriendCommand ?? (_removeFriendCommand = new Command<int>(async (friendUserId) =>
                {
                    await Task.Delay(0);

                    try
                    {
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                        var parms = new Dictionary<string, object>();
                        parms.Add("friendUserId", friendUserId);
                        var d = await WebApi.GetAsync<long>(App.DataModel.AuthHelper.ResourceServer, $"Circle/DelFriend", parms);
                        var item = FriendItems.FirstOrDefault(m => m.FriendUserId == friendUserId);
                        FriendItems.Remove(item);
                    }
                    catch (Exception ex)
                    {
                    }
                }));
            }
        }

        Command _addFriendCommand;

        public Command AddFriendCommand
        {
            get
            {
                return _addFriendCommand ?? (_addFriendCommand = new Command(async () =>
                {
                    await Task.Delay(0);

                    try
                    {
                        await ContentPage.Navigation.PushAsync(new TeachingCircleFriendAddPage());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }


                }));
            }
        }

        Command _execSearchCommand;

        public Command ExecSearchCommand
        {
            get
            {
                return _execSearchCommand ?? (_execSearchCommand = new Command(async () =>
                {
                    await Task.Delay(0);

                    // Both busy flags are set so that CanExecuteRefreshCommand and
                    // CanExecuteLoadMoreCommand refuse while the search runs; the flags are
                    // cleared once LoadFriends returns.
                    if (IsBusy)
                        return;

                    IsBusy = true;
                    IsMoreBusy = true;

                    isLoadFinish = false;

                    if (SearchBar != null)
                    {
                        this.searchText = SearchBar.Text;
                    }

                    await LoadFriends(true);

                    IsBusy = false; IsMoreBusy = false;
                }));
            }
        }

        bool _isMoreBusy;

        public bool IsMoreBusy
        {
            get => _isMoreBusy;
            set => SetProperty(ref _isMoreBusy, value);
        }

        int _friendUserId;

        public int FriendUserId
        {
            get => _friendUserId;
            set
            {
                SetProperty(ref _friendUserId, value);
                OnPropertyChanged("FriendUserId");
            }
        }

        public ObservableRangeCollection<view_Circle_Friend> FriendItems
        {
            get { return _friendItems; }
        }

        public async Task LoadFriends(bool isrefresh = false)
        {
            if (isLoadFriends)
                return;

            isLoadFriends = true;

            // IsInline comes from the base view model; when it is false, the guard is released and
            // nothing loads.
            if (!IsInline)
            {
                isLoadFriends = false;
                return;
            }

            await Task.Delay(0);

            try
            {
                // A refresh clears the list before the request is made, so a failed request leaves
                // the list empty with no placeholder.
                if (isrefresh)
                {
                    page = 1;
                    _friendItems.Clear();
                    isLoadFinish = false;
                }

                var list = await LoadData();

                if (list != null)
                {
                    // Example: page 1 returns 20 rows, so page becomes 2, isLoadFinish stays
                    // false, and the list holds 20 rows plus the placeholder. Load-more then gets
                    // 7 rows: the placeholder is removed, the 7 rows are appended, isLoadFinish
                    // becomes true and no placeholder is added back, leaving 27 rows.
                    if (!isrefresh)
                    {
                        var item = _friendItems.FirstOrDefault(e => e.FriendUserId == -1);
                        _friendItems.Remove(item);

                        _friendItems.AddRange(list);
                    }
                    else
                    {
                        _friendItems.ReplaceRange(list);
                    }

                    if (!isLoadFinish)
                    {
                        _friendItems.Add(new view_Circle_Friend() { FriendUserId = -1 });
                    }
                }

            }
            catch (Exception ex)
            {

            }

            isLoadFriends = false;
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
                return;

            IsBusy = true;

            await LoadFriends(isrefresh);

            IsBusy = false;
            // Clearing HasChanged and setting FirstLoad stop CheckRefresh from reloading again
            // until the shared data model is marked as changed.
            dataModel.HasChanged = false;
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            // Reloads from page 1 on the first visit, or after App.DataModel reports a change.
            if (dataModel.HasChanged || !this.FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }

        public ICommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? new Command(async () =>
                {
                    await ExecuteLoadData(true);
                }, () =>
                {
                    return CanExecuteRefreshCommand();
                });
            }
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                return _loadMoreCommand ?? new Command<view_Circle_Friend>(async (item) =>
                {
                    await ExecuteLoadMoreCommand(item);

                }, CanExecuteLoadMoreCommand);
            }
        }

        public bool CanExecuteRefreshCommand()
        {
            if (IsMoreBusy || IsBusy)
                return false;
            return true;
        }

        /// <summary>
        /// Load-more is allowed only for the -1 placeholder and only while neither busy flag is
        /// set, so passing a real friend row never triggers paging.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(view_Circle_Friend item)
        {
            if (_friendItems == null || _friendItems.Count == 0 || item == null)
                return false;
            if (IsBusy || IsMoreBusy)
                return false;
            if (_friendItems.Count == 0)
                return false;
            if (item.FriendUserId != -1)
                return false;
            return true;
        }

        public async Task ExecuteLoadMoreCommand(view_Circle_Friend item)
        {
            IsMoreBusy = true;

            await Task.Delay(0);

            await LoadFriends(false);

            IsMoreBusy = false;
        }

        private async Task<List<view_Circle_Friend>> LoadData()
        {
            try
            {
                // WebApi is re-initialized with the current access token before each request.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var parms = new Dictionary<string, object>();
                parms.Add("lb", "");
                parms.Add("name", searchText ?? "");
                parms.Add("pagesize", pageSize);
                // The page counter advances only when a page comes, so a failed or null response
                // is asked for again.
                parms.Add("page", page);

                var d = await WebApi.GetAsync<List<view_Circle_Friend>>(App.DataModel.AuthHelper.ResourceServer, "Circle/FriendsSearch", parms);

                if (d.ResponseResult != null)
                {
                    page++;
                    // With pageSize 20, a reply of 20 rows leaves isLoadFinish false, while a
                    // reply of 19 rows or fewer sets it to true.
                    isLoadFinish = d.ResponseResult.Count < pageSize;
                    return d.ResponseResult;
                }
            }
            catch (Exception ex)
            {
            }

            return null;
        }
    }
}
