/*
 * Shows a paged list of resources the user has visited, optionally narrowed to one course.
 * ExecuteLoadData first fills VisitCourseList once from Resource/VisitCourse, then calls
 * LoadDataAsync. LoadDataAsync requests one page from Resource/SearchVisit for CourseId and
 * PageNumber and appends it to ResourceItems. It then fills each item's comment count from
 * Comment/GetComments and passes the page's ids to App.DataModel for durations and ownership.
 * PageNumber and IsLoadFinish carry the paging state between the first load, LoadMoreCommand and
 * refreshes, and a refresh resets both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Essentials;
using XamControls.Helpers;
using Xamarin.Forms;
using System.Collections.Specialized;

namespace ZenreVia.ViewModels
{
    public class MyVisitResourceViewModel : BaseViewModel
    {
        bool _isMoreBusy = false;
        Command _courseCommand = null;
        /// <summary>
        /// 学校段ID
        /// </summary>
        public int CourseId { get; set; }

        /// <summary>
        /// Course filter choices; LoadVisitCourseAsync puts an entry titled "所有" with CourseId 0
        /// first, then one entry per visited course.
        /// </summary>
        ObservableRangeCollection<View_Course_Ext> _visitCourseList = new ObservableRangeCollection<View_Course_Ext>();

        ObservableRangeCollection<View_Resource> _resourceItems = new ObservableRangeCollection<View_Resource>();
        public MyVisitResourceViewModel()
        {
            Title = "看过的课程";
            CourseId = 0;
            // LoadDataAsync sends the literal "20" as the page size but compares the returned
            // count to PageSize, so the end-of-list test holds only while both agree.
            PageSize = 20;
        }

        public bool IsMoreBusy { get => _isMoreBusy; set => SetProperty(ref _isMoreBusy, value); }

        public ObservableRangeCollection<View_Course_Ext> VisitCourseList { get => _visitCourseList; set => SetProperty(ref _visitCourseList, value); }

        public ObservableRangeCollection<View_Resource> ResourceItems
        {
            get { return _resourceItems; }
            set
            {
                SetProperty(ref _resourceItems, value);
            }
        }


        public Command CourseCommand
        {
            get
            {
                return _courseCommand ?? new Command<View_Resource>(async (item) =>
                {
                    await Task.Delay(0);
                    // Looks up the view's picker named "CoursePicker" and selects the filter entry
                    // whose CourseId equals the tapped resource's; if either the picker or the
                    // entry is missing, nothing changes.
                    var PickerVisitCourse = ContentPage.FindByName<Picker>("CoursePicker");
                    var cc = VisitCourseList.FirstOrDefault(m => m.CourseId == item.CourseId);
                    if (cc != null && PickerVisitCourse != null)
                    {
                        PickerVisitCourse.SelectedItem = cc;
                    }

                });
            }
        }



        public ICommand LoadMoreCommand
        {
            get
            {
                // Loads the next page without a refresh; LoadDataAsync continues from PageNumber
                // and does nothing once IsLoadFinish is set.
                return new Command(async () =>
                {

                    IsBusy = true;

                    await LoadDataAsync(isrefresh: false);

                    IsBusy = false;
                }, () => CanExecuteMoreDataCommand());
            }
        }

        public ICommand ViewCommand
        {
            get
            {
                return new Command<View_Resource>(async (o) =>
                {
                    if (o != null)
                    {
                        // Remembers the opened resource before ReadResourceAsync runs; a refresh
                        // in LoadDataAsync clears it again.
                        CurrentSelectedItem = o;
                        await App.DataModel.ReadResourceAsync(o.ResourceId, o.CourseId, ContentPage);

                    }
                });
            }
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {

            // A non-refresh call with items already present keeps the current list, so coming back
            // to the page does not reload it.
            if (!isrefresh && ResourceItems.Count > 0)
            {
                return;
            }
            if (!isrefresh)
            {
                IsBusy = true;
            }
            // The course list is fetched only while it is empty and before the first page, so a
            // failed fetch is tried again on the next call.
            if (VisitCourseList.Count == 0)
            {
                await this.LoadVisitCourseAsync();
            }
            await LoadDataAsync(isrefresh: isrefresh);
            IsBusy = false;
        }

        public async Task LoadDataAsync(bool isrefresh = false)
        {
            // Returns before touching any paging state when IsInline is false.
            if (!IsInline) return;

            await Task.Delay(0);
            try
            {
                // A refresh restarts paging: page 1, the finish flag cleared and the list emptied
                // before the request is sent.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    _resourceItems.Clear();
                }
                if (IsLoadFinish)
                {
                    return;
                }
                LoadStatus = CollectionLoadStatus.StartLoading;
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var param = new Dictionary<string, object>
                {
                    { "id", CourseId },
                    { "searchtext", "" },
                    { "pagesize", "20" },
                    { "page", PageNumber }

                };
                var response = await WebApi.GetAsync<List<View_Resource>>(App.DataModel.AuthHelper.ResourceServer, "Resource/SearchVisit", param);


                if (response.ResponseResult != null)
                {
                    PageNumber++;
                    // A full page means more may follow. With PageSize 20, a page of 20 items
                    // moves on to the next page and keeps loading open, while a page of 7 marks
                    // the list finished. If the total is an exact multiple of 20, the next request
                    // returns 0 items and that ends it.
                    IsLoadFinish = response.ResponseResult.Count < PageSize;

                    // resourceIds collects only items whose duration is still empty after
                    // trimming, and resourceIdsAll collects every item, both comma-separated; ids
                    // 5 and 9 give "5,9," before the trailing comma is cut.
                    string resourceIds = "";
                    string resourceIdsAll = "";
                    foreach (var item in response.ResponseResult)
                    {
                        // Strips a leading zero hour from the duration, so "00:05:30" becomes "05:30".
                        item.DurationTime = Utility.TrimDuration(item.DurationTime);
                        if (string.IsNullOrEmpty(item.DurationTime))
                        {
                            resourceIds += item.ResourceId.ToString() + ",";
                        }
                        resourceIdsAll += item.ResourceId.ToString() + ",";
                    }
                    if (!string.IsNullOrEmpty(resourceIds))
                    {
                        if (resourceIds.EndsWith(","))
                        {
                            resourceIds = resourceIds[..^1];
                        }
                    }
                    if (!string.IsNullOrEmpty(resourceIdsAll))
                    {
                        if (resourceIdsAll.EndsWith(","))
                        {
                            resourceIdsAll = resourceIdsAll[..^1];
                        }
                    }

                    // Appends the page after the items of earlier pages, which stay in the list.
                    _resourceItems.AddRange(response.ResponseResult, NotifyCollectionChangedAction.Add);
                    // An empty page leaves resourceIdsAll empty, so no comment request is made.
                    if (!string.IsNullOrEmpty(resourceIdsAll))
                    {
                        param = new Dictionary<string, object>
                        {
                            { "categoryId", 0 },
                            { "ids", resourceIdsAll },

                        };
                        var comments = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", param);
                        if (comments.ResponseResult != null)
                        {
                            foreach (var comment in comments.ResponseResult)
                            {
                                // Searches the whole list, not just this page, and updates the
                                // first item whose ResourceId equals the comment's ContentId;
                                // counts for ids not in the list are ignored.
                                var vr = _resourceItems.FirstOrDefault(m => m.ResourceId == comment.ContentId);
                                if (vr != null)
                                {
                                    vr.CommentsCount = comment.CommentsCount;
                                }
                            }

                        }
                    }

                    // Receives only the ids without a duration, which may be an empty string,
                    // together with the full list.
                    App.DataModel.MediaDurationTimes(resourceIds, _resourceItems);
                    App.DataModel.ResourcesHaveAlreadyOwned(resourceIdsAll, _resourceItems);
                    
                    await Task.Delay(100);
                    // Reached only when the response carried a result; on a null result
                    // LoadStatus stays at StartLoading.
                    LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                }
            }
            catch (Exception)
            {
                // Any exception from either request marks loading as done and shows an alert. If
                // it comes from the comment request, the page has already been appended and
                // PageNumber advanced, so the next load moves on to the following page.
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                await ContentPage.DisplayAlert("提示", "加载失败，请稍后重试！", "确定");
            }
        }

        

        /// <summary>
        /// Builds the filter list from Resource/VisitCourse, titling each course "stage name -
        /// course name". The "所有" entry is added only when the response has a result, and
        /// exceptions are swallowed, leaving whatever entries were already added.
        /// </summary>
        public async Task LoadVisitCourseAsync()
        {
            if (!IsInline) return;
            
            await Task.Delay(0);
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var response = await WebApi.GetAsync<List<View_Course>>(App.DataModel.AuthHelper.ResourceServer, "Resource/VisitCourse");


                if (response.ResponseResult != null)
                {
                    VisitCourseList.Add(new View_Course_Ext
                    {
                        CourseId = 0,
                        CourseName = "",
                        SchoolParagraphId = 0,
                        SchoolParagraphName = "",
                        Title = "所有",

                    });
                    foreach (var item in response.ResponseResult)
                    {
                        VisitCourseList.Add(new View_Course_Ext
                        {
                            CourseId = item.CourseId,
                            CourseName = item.CourseName,
                            SchoolParagraphId = item.SchoolParagraphId,
                            SchoolParagraphName = item.SchoolParagraphName,
                            Title = item.SchoolParagraphName + " - " + item.CourseName,

                        });
                    }
                    return;
                }
            }
            catch (Exception) { }
        }

        
    }

}
