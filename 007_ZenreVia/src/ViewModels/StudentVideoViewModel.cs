/*
 * Drives a paged, filterable list of course videos, filtered by subject and by video category,
 * with comment counts, playback and navigation to comments. The constructor restores both filters
 * from Settings and subscribes to subject selections sent through MessagingCenter. Every filter
 * change calls LoadVideosAsync with a refresh, which resets paging and clears VideoItems.
 * LoadMoreDataCommand calls it without a refresh to append the next page. Categories are built
 * once from CommonViewModel.VideoCategoryItems, and comment counts are filled in by a second
 * request posted to the main thread after each page is added.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using XamControls2;
using XamControls2.ApiHelpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class StudentVideoViewModel : BaseViewModel
    {
        public StudentVideoViewModel()
        {
            Title = "名师精讲";

            SubjectId = Settings.SubjectId;
            // This placeholder stays until ExecuteLoadDataAsync resolves a saved non-zero
            // SubjectId to a display name.
            SubjectName = "全部学科";
            VideoCategoryId = Settings.VideoCategoryId;

            // A null selection means all subjects, with id 0. Picking the subject already in use
            // does nothing. Otherwise the id is saved to Settings and the list reloads from page
            // 1.
            MessagingCenter.Subscribe<App, SelectedResult>(Application.Current, "SelectedSubject", async (sender, arg) =>
            {
                int current;
                if (arg != null)
                {
                    current = (int)arg.Id;
                    SubjectName = arg.Title;
                }
                else
                {
                    current = 0;
                    SubjectName = "全部学科";
                }
                if (current == SubjectId) return;

                SubjectId = current;
                Settings.SubjectId = SubjectId;
                await LoadVideosAsync(true);
            });
        }

        public int VideoCategoryId { get; set; }

        public ObservableCollection<SelItem> VideoCategories { get; } = new ObservableCollection<SelItem>();

        public ObservableRangeCollection<CourseVideoDetail> VideoItems { get; } = new ObservableRangeCollection<CourseVideoDetail>();

        private int _subjectId;

        public int SubjectId { get => _subjectId; set => SetProperty(ref _subjectId, value); }

        private string _subjectName;
        public string SubjectName { get => _subjectName; set => SetProperty(ref _subjectName, value); }

        public override async Task OnLoginSucceedAsync()
        {
            await base.OnLoginSucceedAsync();

            await ExecuteLoadDataAsync(true);
        }

        public override async Task OnLogoutSucceedAsync()
        {
            await base.OnLogoutSucceedAsync();

            VideoItems.Clear();
        }
        public override async Task OnLoginFailAsync()
        {
            await base.OnLoginFailAsync();

            VideoItems.Clear();
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            // The early exit checks VideoCategories, not VideoItems, so once categories exist a
            // call without a refresh loads no videos.
            if (!isrefresh && VideoCategories.Count > 0) return;

            IsBusy = true;
            // The display name takes the form paragraph->subject. For example, paragraph "A" with
            // subject "B" gives "A->B". It changes only when the saved id is found in
            // CommonViewModel.KcSubjectItems.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (SubjectId != 0)
                {
                    var kcSubject = CommonViewModel.KcSubjectItems.FirstOrDefault(m => m.SubjectId == SubjectId);
                    if (kcSubject != null)
                    {
                        SubjectName = kcSubject.SchoolParagraphName + "->" + kcSubject.SubjectName;
                    }
                }
            });
            // Category loading is posted to the main thread, and this method does not wait for it
            // before loading videos.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await LoadVideoCategoryAsync();
            });
            await LoadVideosAsync(isrefresh);
            IsBusy = false;
        }


        public ICommand CommentCommand
        {
            get
            {
                return new Command<CourseVideoDetail>(async (CourseVideoDetail o) =>
                {
                    {
                        if (o != null)
                        {
                            var tempState = Shell.Current.CurrentState;
                            // Category 3 is also the categoryId sent when comment counts are
                            // requested. The title is URL-encoded because it is passed as a query
                            // value.
                            await Shell.Current.GoToAsync(string.Format("{0}/ContentCommentPage?categoryId={1}&contentId={2}&commentId={3}&note={4}", tempState.Location, 3, o.VideoId, 0,HttpUtility.UrlEncode(o.HeadTitle)));
                        }
                    }
                });
            }
        }

        public ICommand SelectCommand
        {
            get
            {
                return new Command<SelItem>(async (SelItem o) =>
                {
                    {
                        if (o != null)
                        {
                            foreach (var temp in VideoCategories)
                            {
                                // Only one category is selected at a time: all are cleared before
                                // the chosen one is marked.
                                temp.IsSelected = false;
                            }
                            o.IsSelected = true;
                            VideoCategoryId = o.Id;
                            // The choice is saved so that the next StudentVideoViewModel starts
                            // with the same category.
                            Settings.VideoCategoryId = VideoCategoryId;
                            await LoadVideosAsync(true);
                        }
                    }
                });
            }
        }

        public ICommand ViewCommand
        {
            get
            {
                return new Command<CourseVideoDetail>(async (CourseVideoDetail o) =>
                {
                    {
                        var item = o;
                        if (item == null) return;

                        // Playback stops here with an alert when Utility.IsFreeResourceAsync
                        // returns false.
                        if (!await Utility.IsFreeResourceAsync())
                        {
                            await ContentPage.DisplayAlert("信息", "你所在的地区暂时没有开放该资源的访问！", "确定");
                            return;
                        }

                        {
                            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                            var query = new Dictionary<string, object>();
                            query.Add("id", item.VideoId);
                            query.Add("cliendIp", ShareData.ClientIp);
                            query.Add("isapp", "1");

                            // The Video/Visit call returns the detail whose ResName names the file
                            // to stream.
                            var result = await WebApi.GetAsync<CourseVideoDetail>(ShareData.AuthHelper.ResourceServer, "Video/Visit", query, default);
                            if (result.ResponseResult != null)
                            {
                                // The stream address is the store server's AzureDown endpoint with
                                // the encoded ResName and the access token. It is forced to https
                                // and given the ijkhttphook: prefix before it is passed to the
                                // IVideo service.
                                var url = $"{ShareData.AuthHelper.StoreServer}/api/AzureDown?id=" + WebUtility.UrlEncode(result.ResponseResult.ResName) + "&access_token=" + ShareData.Token.AccessToken;
                                url = url.Replace("http://", "https://");
                                DependencyService.Get<IVideo>().Open("ijkhttphook:" + url, o.HeadTitle, PlayerType.NovawPlayer.ToString(), false);
                            }
                        }
                    }
                });
            }
        }

        public ICommand LoadMoreDataCommand
        {
            get
            {
                return new Command(async () =>
                {
                    IsBusy = true;
                    // No refresh is requested, so the next page is appended. Once IsLoadFinish is
                    // set, LoadVideosAsync returns without a request.
                    await LoadVideosAsync();
                    IsBusy = false;
                }, CanExecuteMoreDataCommand);
            }
        }
        public ICommand ViewDescriptionCommand
        {
            get
            {
                return new Command<Object>((Object o) =>
                {
                    {
                        var obj = o as Label;
                        if (obj != null)
                        {
                            // Toggles between 2 and 5 lines. Any other MaxLines value becomes 2.
                            obj.MaxLines = obj.MaxLines == 2 ? 5 : 2;
                        }
                    }
                });
            }
        }

        public ICommand SubjectTapCommand
        {
            get
            {
                return new Command<Object>(async (Object o) =>
                {
                    {
                        var obj = o as CourseVideoDetail;
                        if (obj == null) return;

                        var id = obj.SubjectId;

                        if (id == SubjectId) return;

                        SubjectId = id;
                        // Unlike the MessagingCenter handler, this does not write the new subject
                        // to Settings.
                        SubjectName = obj.SchoolParagraphName + "->" + obj.SubjectName;
                        await LoadVideosAsync(true);
                    }
                });
            }
        }
        public ICommand VideoCategoryTapCommand
        {
            get
            {
                return new Command<Object>(async (Object o) =>
                {
                    {
                        var obj = o as CourseVideoDetail;
                        if (obj == null) return;

                        var id = obj.VideoCategoryId;

                        // Tapping a video's category badge does the same as SelectCommand but does
                        // not save the category to Settings.
                        if (id == VideoCategoryId) return;

                        foreach (var temp in VideoCategories)
                        {
                            if (temp.Id == id)
                            {
                                temp.IsSelected = true;
                            }
                            else
                            {
                                temp.IsSelected = false;
                            }
                        }
                        VideoCategoryId = id;

                        await LoadVideosAsync(true);
                    }
                });
            }
        }



        /// <summary>
        /// Builds the category chips only once; any later call returns as soon as VideoCategories
        /// has items.
        /// </summary>
        public async Task LoadVideoCategoryAsync()
        {
            await Task.Delay(0);

            if (VideoCategories.Count > 0) return;
            try
            {
                var list = CommonViewModel.VideoCategoryItems;
                // The entry with id 0 is inserted first into the shared CommonViewModel list, so
                // it shows first and is the one selected when VideoCategoryId is 0.
                list.Insert(0, new CourseVideoCategory { VideoCategoryId = 0, VideoCategoryName = "全部" });
                foreach (var temp in list)
                {
                    VideoCategories.Add(new SelItem { Id = temp.VideoCategoryId, IsSelected = (temp.VideoCategoryId == VideoCategoryId), Title = temp.VideoCategoryName });
                }
            }
            catch (Exception)
            {
            }
        }

        public async Task LoadVideosAsync(bool isrefresh = false)
        {
            if (!IsInline) return;

            try
            {
                // A refresh resets the selection, the finished flag, the page number and the
                // items, so the request below fetches page 1.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    VideoItems.Clear();
                }

                // Once a short page has been seen, further calls without a refresh do nothing.
                if (IsLoadFinish) return;

                LoadStatus = CollectionLoadStatus.StartLoading;

                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                // PageNumber++ sends the current page and then advances it: after a refresh the
                // request asks for page 1, and the next call asks for page 2.
                var query = new Dictionary<string, object>
                {
                    {"id",VideoCategoryId },
                    {"subjectId",SubjectId },
                    {"pagesize",PageSize },
                    {"page",PageNumber++ }
                };

                var result = await WebApi.GetAsync<List<CourseVideoDetail>>(ShareData.AuthHelper.ResourceServer, "Video/Search", query, default);

                var idsAll = "";

                if (result.ResponseResult != null)
                {
                    // A page shorter than PageSize marks the end. For example, with PageSize 10, a
                    // page of 7 items stops further loading.
                    IsLoadFinish = result.ResponseResult.Count < PageSize;

                    List<CourseVideoDetail> commentTemps = new List<CourseVideoDetail>();

                    foreach (var item in result.ResponseResult)
                    {
                        idsAll += item.VideoId + ",";

                        // Each item gets a thumbnail URL on the store server built from its
                        // encoded ResName and the access token.
                        item.MediaImageUrl = Settings.StoreServer + "/api/AzureMedia/GetMediaImage?media=" + HttpUtility.UrlEncode(item.ResName) + "&overwrite=0&width=400&fix=1&backcolor=&showplay=0&access_token=" + ShareData.Token.AccessToken;

                        commentTemps.Add(item);
                    }
                    VideoItems.AddRange(commentTemps);

                    // Comment counts are fetched after the page is already shown. They are written
                    // into the same objects held by VideoItems, so the counts update the displayed
                    // items in place.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (!string.IsNullOrEmpty(idsAll))
                        {
                            // Drops the trailing comma, so "12,15," becomes "12,15".
                            idsAll = idsAll.Substring(0, idsAll.Length - 1);

                            query = new Dictionary<string, object>();
                            query.Add("categoryId", 3);
                            query.Add("ids", idsAll);
                            var result2 = await WebApi.PostAsync<List<CommentCount>>(ShareData.AuthHelper.ResourceServer, "Comment/GetComments", query);
                            if (result2.ResponseResult != null)
                            {
                                foreach (var comment in result2.ResponseResult)
                                {
                                    // A count whose ContentId matches no video on this page is
                                    // ignored.
                                    CourseVideoDetail model = commentTemps.FirstOrDefault(m => m.VideoId == comment.ContentId);
                                    if (model != null)
                                    {
                                        model.CommentsCount = comment.CommentsCount;
                                    }
                                }
                            }
                        }
                    });
                }

                // LoadStatus is set to AlreadyLoaded only after this short delay. If an exception
                // is thrown earlier, it is discarded and LoadStatus keeps its last value.
                await Task.Delay(100);

                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception)
            {
            }
        }
    }
}
