/*
 * Drives a paged video list screen. It loads a category list once, then fetches videos page by
 * page for the selected category, attaches comment counts, and opens a chosen video with a
 * platform-specific player. ExecuteLoadData runs categories then videos. SelectCommand and
 * RefreshCommand reload from page one, while LoadMoreCommand appends the next page. The page
 * counter, the IsBusy and IsMoreBusy flags, and a placeholder item with VideoId -1 at the end of
 * VideoItems are shared across these paths; the placeholder marks that more pages exist and is the
 * only item that allows loading more.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.PhotoView;
using ZenreVia.Services;
using XamControls.Helpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class StudentVideoViewModel : BaseViewModel
    {
        private DataModel dataModel;

        /// <summary>
        /// Set after each successful page load: true when the server returned fewer items than
        /// pageSize, which stops a new placeholder being appended.
        /// </summary>
        private bool isLoadFinish = false;
        private bool _isLogin = false;
        private bool _isNotLogin = true;
        private bool _isEmpty = false;
        private bool _isListView = true;
        private bool _isMoreBusy = false;
        private ICommand _selectCommand;
        private ObservableCollection<SelItem> _videoCategories = new ObservableCollection<SelItem>();
        /// <summary>
        /// Holds the loaded videos; while more pages remain, its last entry is a placeholder with
        /// VideoId -1 rather than a real video.
        /// </summary>
        private ObservableRangeCollection<CourseVideoDetail> _videoItems = new ObservableRangeCollection<CourseVideoDetail>();
        private ICommand _commentCommand;
        private ICommand _viewCommand;
        private ICommand _refreshCommand;
        private ICommand _loadMoreCommand;
        /// <summary>
        /// Category sent as the id of the video search; 0 stands for the 全部 entry that
        /// LoadVideoCategoryAsync inserts.
        /// </summary>
        public int VideoCategoryId { get; set; }
        public StudentVideoViewModel()
        {
            dataModel = App.DataModel;
            Title = "点播";
            if (Device.RuntimePlatform == Device.iOS)
            {
                Icon = "book_video.png";
            }
            IsEmpty = false;
            IsListView = true;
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
                // Keeps IsNotLogin the inverse of IsLogin so views can bind to either flag.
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
        public bool IsListView
        {
            get
            {
                return _isListView;
            }
            set
            {
                SetProperty(ref _isListView, value);
            }
        }
        public bool IsMoreBusy
        {
            get
            {
                return _isMoreBusy;
            }
            set
            {
                SetProperty(ref _isMoreBusy, value);
            }
        }
        public ObservableCollection<SelItem> VideoCategories
        {
            get
            {
                return _videoCategories;
            }
        }
        public ObservableRangeCollection<CourseVideoDetail> VideoItems
        {
            get
            {
                return _videoItems;
            }
        }

        /// <summary>
        /// Items requested per page, and also the threshold for deciding that the last page was
        /// reached.
        /// </summary>
        int pageSize = 30;
        /// <summary>
        /// Next page to request, starting at 1; LoadVideosAsync advances it after building each
        /// request and restores it on failure.
        /// </summary>
        int page = 1;
        /// <summary>
        /// Does nothing when offline. Categories load first so VideoCategoryId is set to 0 before
        /// the first video search, and IsBusy blocks refresh and load-more while both run.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline) return;
            IsBusy = true;

            await LoadVideoCategoryAsync();
            await LoadVideosAsync(isrefresh);

            IsBusy = false;

            dataModel.HasChanged = false;
        }
        public ICommand SelectCommand
        {
            get
            {
                return _selectCommand ??
                new Command<SelItem>(async (o) =>
                {
                    if (o == null) return;
                    // Only one category stays selected; the list is then reloaded from page 1 for
                    // the new category.
                    foreach (var item in VideoCategories)
                    {
                        item.IsSelected = false;
                    }
                    o.IsSelected = true;
                    VideoCategoryId = o.Id;
                    await LoadVideosAsync(true);
                });
            }
        }
        public ICommand CommentCommand
        {
            get
            {
                return _commentCommand ??
                new Command<CourseVideoDetail>(async (o) =>
                {
                    if (o == null) return;
                    // The 3 is passed along with the video id and title; LoadVideosAsync sends the
                    // same value as categoryId when fetching comment counts.
                    await ContentPage.Navigation.PushAsync(new Pages.ContentCommentPage(3, o.VideoId, 0, o.HeadTitle));
                });
            }
        }
        public ICommand ViewCommand
        {
            get
            {
                return _viewCommand ??
                new Command<CourseVideoDetail>(async (o) =>
                {
                    if (o == null) return;
                    var item = o as CourseVideoDetail;
                    if (item == null)
                        return;
                    //判断是否有访问权限
                    bool isAccess = await ZenreVia.Helpers.Utility.IsFreeResourceAsync();
                    if (!isAccess)
                    {
                        await ContentPage.DisplayAlert("信息", "你所在的地区暂时没有开放该资源的访问！", "确定");
                        return;
                    }
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var parameters = new Dictionary<string, object>
                        {
                            { "id", item.VideoId },
                            { "cliendIp", App.DataModel.ClientId },
                            { "isapp", "1" }
                        };
                    // Video/Visit returns details holding ResName, the stored resource name used
                    // to build the download link.
                    var response = await WebApi.GetAsync<CourseVideoDetail>(App.DataModel.AuthHelper.ResourceServer, "Video/Visit", parameters);
                    if (response.ResponseResult != null)
                    {
                        // ResName is URL-encoded because it goes into the query string, and the
                        // access token is appended so the store server receives it with the
                        // download request.
                        string url = string.Format("{0}/api/AzureDown?id={1}&access_token={2}", App.DataModel.AuthHelper.StoreServer, System.Net.WebUtility.UrlEncode(response.ResponseResult.ResName), App.DataModel.Token.AccessToken);
                        // Any plain http scheme is switched to https before playback.
                        url = url.Replace("http://", "https://");
                        // Android hands the link to the IVideo service; iOS wraps it in a one-item
                        // video Photo list with a thumbnail URL and shows it through
                        // Utility.ShowVideo; other platforms do nothing.
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            DependencyService.Get<IVideo>().Open(url);
                        }
                        else if (Device.RuntimePlatform == Device.iOS)
                        {
                            var photos = new List<Photo>() {
                                new Photo(){
                                  URL=Helpers.Utility.GetVideoThumbnailUrl(response.ResponseResult.ResName, true),
                                  VideoUrl=url,
                                  Title="",
                                  PhotoType= PhotoType.Video
                                }
                            };
                            ZenreVia.Helpers.Utility.ShowVideo(photos,ContentPage);
                        }
                    }
                });
            }
        }
        public ICommand RefreshCommand
        {
            get
            {
                return _refreshCommand ??
                   new Command(async () =>
                   {
                       // Refresh reloads videos from page 1 and replaces VideoItems; categories
                       // are not fetched again once the list has entries.
                       await ExecuteLoadData(true);
                   },
                     () =>
                     {
                         return CanExecuteRefreshCommand();
                     });
            }
        }
        public ICommand LoadMoreCommand
        {
            get
            {
                return _loadMoreCommand ??
                new Command<CourseVideoDetail>(async (CourseVideoDetail e) =>
                {
                    await ExecuteLoadMoreCommand(e);
                }, CanExecuteLoadMoreCommand);
            }
        }
        public bool CanExecuteRefreshCommand()
        {
            return (!IsMoreBusy && !IsBusy);
        }
        /// <summary>
        /// Load-more is allowed only for the placeholder item and only when no load is running.
        /// Example: with 30 videos plus the placeholder, this returns true for the placeholder and
        /// false for any real video.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(CourseVideoDetail item)
        {
            if (_videoItems == null || _videoItems.Count == 0 || item == null)
            {
                return false;
            }
            return (!IsBusy && !IsMoreBusy) && (_videoItems.Count != 0) && item.VideoId == -1;
        }
        public async Task ExecuteLoadMoreCommand(CourseVideoDetail item)
        {
            // IsMoreBusy must be true before LoadVideosAsync runs, because its guard rejects
            // non-refresh loads past page 1 unless this flag is set.
            IsMoreBusy = true;
            await Task.Delay(0);

            await LoadVideosAsync(false);

            IsMoreBusy = false;
        }

        public void CheckError()
        {
            // Offline is checked before login, so a disconnected user sees the network message
            // even when not signed in.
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
        public async Task LoadVideoCategoryAsync()
        {
            await Task.Delay(0);
            // Categories are fetched only while the list is empty; later calls return early. Any
            // exception is swallowed and leaves the method quietly.
            if (VideoCategories.Count > 0) return;
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var response = await WebApi.GetAsync<List<CourseVideoCategory>>(App.DataModel.AuthHelper.ResourceServer, "Video/GetCategory", null);
                if (response.ResponseResult != null)
                {
                    var list = response.ResponseResult;
                    // Prepends the 全部 entry with id 0 and marks it as the only selected category.
                    list.Insert(0, new CourseVideoCategory() { VideoCategoryId = 0, VideoCategoryName = "全部" });
                    foreach (var item in list)
                    {
                        VideoCategories.Add(new SelItem() { Id = item.VideoCategoryId, Title = item.VideoCategoryName, IsSelected = item.VideoCategoryId == 0 ? true : false });
                    }
                    VideoCategoryId = 0;
                }
            }
            catch (Exception)
            {
            }
        }
        public async Task LoadVideosAsync(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }
            //正在更新
            if (!isrefresh && VideoItems.Count != 0 && page > 1 && !IsMoreBusy)
            {
                return;
            }
            // Saved so a failed request leaves the page counter where it was.
            int previousPage = page;
            try
            {
                if (isrefresh) page = 1;

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                // page++ sends the current page and then advances it: a refresh sends page 1 and
                // leaves page at 2.
                var parameters = new Dictionary<string, object>
                {
                    { "id", VideoCategoryId },
                    { "pagesize", pageSize },
                    { "page", page++ }
                };
                var response = await WebApi.GetAsync<List<CourseVideoDetail>>(App.DataModel.AuthHelper.ResourceServer, "Video/Search", parameters);
                string ids = "";
                if (response.ResponseResult != null)
                {
                    // With pageSize 30, a reply of 12 videos marks the end, while exactly 30
                    // leaves more to load.
                    isLoadFinish = response.ResponseResult.Count < pageSize;
                    var items = new List<CourseVideoDetail>();
                    foreach (var item in response.ResponseResult)
                    {
                        ids += (item.VideoId) + ",";
                        items.Add(item);
                    }
                    if (!string.IsNullOrEmpty(ids))
                    {
                        // Trims the trailing comma, so videos 5, 8 and 13 give "5,8,13"; an empty
                        // reply skips the comment request.
                        ids = ids.Substring(0, ids.Length - 1);
                        parameters = new Dictionary<string, object>
                        {
                            { "categoryId", 3 },
                            { "ids", ids }
                        };
                        // Comment counts come back per ContentId and are matched to this page's
                        // videos; videos with no returned count keep their existing CommentsCount.
                        var response2 = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", parameters);
                        if (response2.ResponseResult != null)
                        {
                            foreach (var comment in response2.ResponseResult)
                            {
                                var item = items.Where(m => m.VideoId == comment.ContentId).FirstOrDefault();
                                if (item != null)
                                {
                                    item.CommentsCount = comment.CommentsCount;
                                }
                            }
                        }
                    }
                    if (!isrefresh)
                    {
                        // Appending removes the old placeholder first so it never sits in the
                        // middle of the list, while a refresh replaces everything.
                        var spinner = _videoItems.Where(e => e.VideoId == -1).FirstOrDefault();
                        _videoItems.Remove(spinner);
                        _videoItems.AddRange(items);
                    }
                    else
                    {
                        _videoItems.ReplaceRange(items);
                    }
                    // A new placeholder goes at the end whenever the last page has not been
                    // reached.
                    if (!isLoadFinish)
                    {
                        _videoItems.Add(new CourseVideoDetail() { VideoId = -1, HeadTitle = "", Description = "" });
                    }
                }
                else
                {
                    // A null result restores the page counter and leaves the list unchanged.
                    page = previousPage;
                }
            }
            catch (Exception)
            {
                // On exception the counter is restored, and an alert is shown if a page is
                // attached.
                page = previousPage;
                if (ContentPage != null)
                {
                    await ContentPage.DisplayAlert("信息", "加载失败，请稍后重试！", "确定");
                }
            }
        }
    }
}
