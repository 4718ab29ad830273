/*
 * Loads the paged list of resources for the selected course and keeps it in step with course
 * changes sent through MessagingCenter. A course message resets CourseId and CourseName and starts
 * a refreshing load. ExecuteLoadDataAsync and LoadMoreDataCommand also go through
 * LoadResourcesAsync, which calls LoadDataAsync for one page, prepares the items, appends them and
 * then fills in comment counts from a second request. PageNumber, IsLoadFinish and ResourceItems
 * are shared by all these paths, and only a refresh resets them. The other commands navigate
 * through Shell with ids taken from the chosen item.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.CustomControls;
using ZenreVia.Models;
using XamControls2.ApiHelpers;
using Xamarin.Forms;
using ZenreVia.Views;
using System.Web;
using System.Linq;
using ZenreVia.ViewModels.Base;
using System.Collections.Specialized;
using ZXing.Net.Mobile.Forms;
using Rg.Plugins.Popup.Services;

namespace ZenreVia.ViewModels
{
    public class StudentTeacherResourcViewModel : BaseViewModel
    {
        private int _courseId;
        private string _courseName;
        /// <summary>
        /// Created once and exposed read-only through ResourceItems; loads clear it and append to
        /// it instead of replacing it, so anything bound to it keeps the same instance.
        /// </summary>
        private readonly ObservableRangeCollection<View_Resource> _resourceItems = new ObservableRangeCollection<View_Resource>();
        public StudentTeacherResourcViewModel()
        {
            CourseId = 0;
            CourseName = "全部课程";
            // The subscriber is Application.Current, and the handler captures this view model. A
            // null argument means no course filter (id 0). When the id equals the current CourseId
            // the handler returns without reloading, but CourseName has already been taken from
            // the message.
            MessagingCenter.Subscribe<App, SelectedResult>(Application.Current, "SelectedCourse", async (sender, arg) =>
            {
                var courseId = 0;
                if (arg != null)
                {
                    courseId = (int)arg.Id;
                    CourseName = arg.Title;
                }
                else
                {
                    courseId = 0;
                    CourseName = "全部课程";
                }
                if (courseId == CourseId)
                {
                    return;
                }
                CourseId = courseId;
                ResourceItems.Clear();
                // The refresh also resets the page number and the finished flag, so the new course
                // is fetched from its first page.
                await LoadResourcesAsync(true);
            });
        }

        public ObservableRangeCollection<View_Resource> ResourceItems => _resourceItems;

        public int CourseId
        {
            get => _courseId;
            set => SetProperty(ref _courseId, value);
        }

        public string CourseName
        {
            get => _courseName;
            set => SetProperty(ref _courseName, value);
        }

        public ICommand ViewCommand
        {
            get
            {
                // Each read of the property builds a new command. A null parameter is ignored;
                // otherwise the item becomes CurrentSelectedItem before Utility opens it by
                // resource and course id.
                return new Command<View_Resource>(async (o) =>
                {
                    if (o == null)
                    {
                        return;
                    }
                    CurrentSelectedItem = o;
                    await Utility.LoadResourceItemAsync(o.ResourceId, o.CourseId);
                });
            }
        }

        public ICommand ViewTeacherResourceCommand
        {
            get
            {
                return new Command<int>(async (userId) =>
                {
                    // The route is appended to the current Shell location, with the teacher id
                    // passed as a query value.
                    var baseUri = Shell.Current.CurrentState;

                    await Shell.Current.GoToAsync(
                        $"{baseUri.Location}/ResourcePage?teacherId={userId}");
                });
            }
        }

        public ICommand CommentCommand
        {
            get
            {
                return new Command<View_Resource>(async (o) =>
                {
                    if (o != null)
                    {
                        var baseUri = Shell.Current.CurrentState;
                        // categoryId=0 is the same category that LoadResourcesAsync sends to
                        // Comment/GetComments, so this page and the count badges refer to the same
                        // content. The title is URL-encoded so that spaces and symbols survive the
                        // query string.
                        await Shell.Current.GoToAsync(
       $"{baseUri.Location}/ContentCommentPage?categoryId=0&contentId={o.ResourceId}&commentId=0&note={HttpUtility.UrlEncode(o.HeadTitle)}");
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
                    await LoadResourcesAsync(false);
                    IsBusy = false;
                }, CanExecuteMoreDataCommand);
            }
        }

        /// <summary>
        /// Runs the base load first, then stops on error, when not logged in, while busy or when
        /// IsInline is false. A non-refreshing call with items already present does nothing, so the
        /// loaded pages are kept. Only a non-refreshing load sets IsBusy, and both kinds clear it.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            if (IsError || !IsLogin || IsBusy || !IsInline)
            {
                return;
            }
            if (!isrefresh && ResourceItems.Count > 0)
            {
                return;
            }
            if (!isrefresh)
            {
                IsBusy = true;
            }
            await LoadResourcesAsync(isrefresh);
            IsBusy = false;
        }

        /// <summary>
        /// A refresh clears the selection, the list and the finished flag and goes back to page 1
        /// before fetching. Once IsLoadFinish is true, a non-refreshing call returns before
        /// LoadStatus changes. An exception thrown after StartLoading ends the method in the catch,
        /// and LoadStatus stays at StartLoading.
        /// </summary>
        public async Task LoadResourcesAsync(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }

            await Task.Delay(0);

            try
            {
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    this.PageNumber = 1;
                    _resourceItems.Clear();
                }

                if (IsLoadFinish)
                {
                    return;
                }

                LoadStatus = CollectionLoadStatus.StartLoading;

                var items = await LoadDataAsync();
                if (items != null)
                {
                    var resourceIds = "";
                    var resourceIdsAll = "";
                    foreach (var item in items)
                    {
                        // Interpolating the value turns a null Name into an empty string and
                        // leaves other values unchanged.
                        item.Name = $"{item.Name}";
                        // Strips hour and leading-zero parts, e.g. "00:05:30" becomes "05:30"; a
                        // leading "0:" is also removed.
                        item.DurationTime = TrimDuration(item.DurationTime);
                        // InFolder and MediaFile_water are joined with a slash and encoded as one
                        // media value; the request asks for a 200-pixel-wide image and carries the
                        // current access token.
                        item.MediaImageUrl = Settings.ResourceStoreServer + "/api/AzureMedia/GetMediaImage?media=" + HttpUtility.UrlEncode(item.InFolder + "/" + item.MediaFile_water) + "&overwrite=0&width=200&fix=1&backcolor=&showplay=0&access_token=" + ShareData.Token.AccessToken;
                        // Only ids whose duration is still empty after trimming go into
                        // resourceIds, which Utility.MediaDurationTimes receives; every id goes
                        // into resourceIdsAll.
                        if (string.IsNullOrEmpty(item.DurationTime))
                        {
                            resourceIds = resourceIds + item.ResourceId.ToString() + ",";
                        }
                        resourceIdsAll = resourceIdsAll + item.ResourceId.ToString() + ",";
                    }
                    // Drops the one trailing comma, e.g. "12,15," becomes "12,15".
                    if (!string.IsNullOrEmpty(resourceIds) && resourceIds.EndsWith(","))
                    {
                        resourceIds = resourceIds.Substring(0, resourceIds.Length - 1);
                    }
                    if (!string.IsNullOrEmpty(resourceIdsAll) && resourceIdsAll.EndsWith(","))
                    {
                        resourceIdsAll = resourceIdsAll.Substring(0, resourceIdsAll.Length - 1);
                    }
                    _resourceItems.AddRange(items, NotifyCollectionChangedAction.Add);

                    if (!string.IsNullOrEmpty(resourceIdsAll))
                    {
                        var query = new Dictionary<string, object>();
                        query.Add("categoryId", 0);
                        query.Add("ids", resourceIdsAll);
                        var serverResult = await WebApi.PostAsync<List<CommentCount>>(ShareData.AuthHelper.ResourceServer, "Comment/GetComments", query);
                        if (serverResult.ResponseResult != null)
                        {
                            foreach (var comment in serverResult.ResponseResult)
                            {
                                // The search covers the whole collection, not only this page, and
                                // only the first item with a matching ResourceId gets the count.
                                var item = _resourceItems.FirstOrDefault((m) => m.ResourceId == comment.ContentId);
                                if (item != null)
                                {
                                    item.CommentsCount = comment.CommentsCount;
                                }
                            }
                        }
                    }

                    Utility.MediaDurationTimes(resourceIds, _resourceItems);
                    Utility.ResourcesHaveAlreadyOwned(resourceIdsAll, _resourceItems);
                }
                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches one page of Resource/SearchAttention for CourseId and prepares each item's
        /// display fields. The query sends the current PageNumber and then increments it, so page 1
        /// is requested and PageNumber becomes 2. A short page marks the end: with a PageSize of
        /// 20, receiving 12 items sets IsLoadFinish. Returns null when there is no result or an
        /// exception occurs.
        /// </summary>
        private async Task<List<View_Resource>> LoadDataAsync()
        {
            try
            {
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var query = new Dictionary<string, object>
                {
                    {"courseId",CourseId},
                    {"pagesize",PageSize},
                    {"page",PageNumber++}
                };

                var serverResult = await WebApi.GetAsync<List<View_Resource>>(ShareData.AuthHelper.ResourceServer, "Resource/SearchAttention", query);
                if (serverResult.ResponseResult != null)
                {
                    this.IsLoadFinish = serverResult.ResponseResult.Count < PageSize;
                    foreach (var resource in serverResult.ResponseResult)
                    {
                        resource.DurationTime = TrimDuration(resource.DurationTime);
                        resource.PriceString = $"¥{resource.Price:0.00}";

                        // Cuts the title at the last " ￥", e.g. "Algebra ￥9.90" becomes "Algebra".
                        // A marker at index 0 is kept, because only a positive index cuts. A null
                        // HeadTitle throws here, and the method returns null.
                        var pIndex = resource.HeadTitle.LastIndexOf(" ￥", StringComparison.Ordinal);
                        if (pIndex > 0)
                        {
                            resource.HeadTitle = resource.HeadTitle.Substring(0, pIndex);
                        }
                    }
                    return serverResult.ResponseResult;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns "" for null or empty input. The "00:" loop runs before the single "0:" check, so
        /// "0:00:30" becomes "00:30", while "00:00:30" becomes "30".
        /// </summary>
        private static string TrimDuration(string duration)
        {
            if (string.IsNullOrEmpty(duration))
            {
                return "";
            }
            while (duration.StartsWith("00:", StringComparison.Ordinal))
            {
                duration = duration.Substring(3);
            }
            if (duration.StartsWith("0:", StringComparison.Ordinal))
            {
                duration = duration.Substring(2);
            }
            return duration;
        }
    }
}
