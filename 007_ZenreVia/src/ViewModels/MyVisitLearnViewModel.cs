/*
 * Shows the learning resources the user has visited, paged from the resource server and filtered
 * by course. ExecuteLoadData loads the course list once, then a page of resources through
 * LoadDataAsync, which also fetches comment counts for the new page. Paging state (PageNumber,
 * IsLoadFinish, LoadStatus) is shared with LoadMoreCommand, and a refresh resets it. OpenCommand
 * checks free access or ownership and navigates in the Shell to either a purchase or a learn web
 * page.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using System.Threading.Tasks;

using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.CustomControls;

using Xamarin.Forms;

using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class MyVisitLearnViewModel : BaseViewModel
    {
        /// <summary>
        /// Course filter sent as "id" to the search; 0 is the default set in the constructor and is
        /// also the Id of the leading catch-all course entry.
        /// </summary>
        public int CourseId { get; set; }

        private ObservableRangeCollection<View_Course_Ext> _visitCourseList = new ObservableRangeCollection<View_Course_Ext>();
        public ObservableRangeCollection<View_Course_Ext> VisitCourseList
        {
            get { return _visitCourseList; }
            set { SetProperty(ref _visitCourseList, value); }
        }

        private ObservableRangeCollection<View_ResourceLearn_Search> _visitResourceLearnList = new ObservableRangeCollection<View_ResourceLearn_Search>();
        public ObservableRangeCollection<View_ResourceLearn_Search> VisitResourceLearnList
        {
            get { return _visitResourceLearnList; }
            set { SetProperty(ref _visitResourceLearnList, value); }
        }

        private bool _isMoreBusy;
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }


        public MyVisitLearnViewModel()
        {
            Title = "看过的课程";
            CourseId = 0;
            PageSize = 20;
        }


        /// <summary>
        /// Selects, in the page's "CoursePicker", the course entry whose CourseId matches the
        /// tapped resource; if the picker or entry is missing nothing changes.
        /// </summary>
        public Command CourseCommand
        {
            get
            {
                return new Command<View_ResourceLearn_Search>(async (item) =>
                {
                    await Task.Delay(0);
                    var pk = ContentPage.FindByName<Picker>("CoursePicker");
                    var sitem = VisitCourseList.FirstOrDefault(m => m.CourseId == item.CourseId);
                    if (sitem != null && pk != null)
                    {
                        pk.SelectedItem = sitem;
                    }
                });
            }
        }


        /// <summary>
        /// Loads the next page without resetting; execution is gated by CanExecuteMoreDataCommand.
        /// </summary>
        public ICommand LoadMoreCommand => new Command(async () =>
        {
            IsBusy = true;
            await LoadDataAsync();
            IsBusy = false;
        }, CanExecuteMoreDataCommand);


        public ICommand OpenCommand => new Command<View_ResourceLearn_Search>(async (o) =>
        {
            if (o != null)
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                // When resources are not free, ownership is asked for; a result of 1 means owned
                // and is treated like free access.
                bool isFree = await Utility.IsFreeResourceAsync();
                if (isFree == false)
                {
                    Dictionary<string, object> ps = new Dictionary<string, object>();
                    ps.Add("id", o.ResLearnId);
                    var res = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Learn/HasOwn", ps);
                    // If the ownership call errors, isFree stays false and neither page is opened.
                    if (res.IsError == false)
                    {
                        if (res.ResponseResult != 1)
                        {
                            // Not owned: goes to the purchase page, passing its absolute URL,
                            // URL-encoded, as a query to the WebPage route under the current Shell
                            // location.
                            var uri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/ResourceLearn_Purchase/{0}?lx=1", o.ResLearnId));
                            var nav = Xamarin.Forms.Shell.Current.CurrentState;
                            await Xamarin.Forms.Shell.Current.GoToAsync($"{nav.Location}/WebPage?url={System.Web.HttpUtility.UrlEncode(uri.AbsoluteUri)}&title={System.Web.HttpUtility.UrlEncode("购买")}");
                        }
                        else
                        {
                            isFree = true;
                        }
                    }
                }

                if (isFree)
                {
                    // The learn view URL includes the resource id and the app's client id, and the
                    // resource's HeadTitle becomes the page title.
                    var uri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/LearnView/{0}?clientIP={1}&lx=1", o.ResLearnId, App.DataModel.ClientId));
                    var nav = Xamarin.Forms.Shell.Current.CurrentState;
                    await Xamarin.Forms.Shell.Current.GoToAsync($"{nav.Location}/WebPage?url={System.Web.HttpUtility.UrlEncode(uri.AbsoluteUri)}&title={System.Web.HttpUtility.UrlEncode(o.HeadTitle)}");
                }
            }
        });


        /// <summary>
        /// A non-refresh call returns early once items are present, so revisiting the page does not
        /// reload; courses are fetched only while their list is empty.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!isrefresh && VisitResourceLearnList.Count > 0) return;
            // A refresh leaves IsBusy untouched, presumably because pull-to-refresh shows its own
            // indicator.
            if (!isrefresh) IsBusy = true;
            if (VisitCourseList.Count == 0)
            {
                await LoadVisitCourseAsync();
            }

            await LoadDataAsync(isrefresh);
            IsBusy = false;
        }


        public async Task LoadDataAsync(bool isrefresh = false)
        {
            // Nothing loads unless IsInline is set.
            if (!IsInline) return;

            await Task.Delay(0);
            try
            {
                // Refresh clears the selection and list and restarts at page 1 so the next request
                // fetches the first page again.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    VisitResourceLearnList.Clear();
                }

                // Once a short page has been seen, further load-more calls return here without a
                // request.
                if (IsLoadFinish) return;

                LoadStatus = CollectionLoadStatus.StartLoading;
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                string idsAll = "";
                Dictionary<string, object> ps = new Dictionary<string, object>();
                ps.Add("id", CourseId);
                ps.Add("searchtext", "");
                ps.Add("pagesize", "20");
                ps.Add("page", PageNumber);
                // Requests a page of 20 visited resources for the selected course, with an empty
                // search text.
                var res = await WebApi.GetAsync<List<View_ResourceLearn_Search>>(App.DataModel.AuthHelper.ResourceServer, "Learn/SearchVisit", ps);
                if (res.ResponseResult != null)
                {
                    PageNumber++;
                    foreach (var item in res.ResponseResult)
                    {
                        idsAll += item.ResLearnId.ToString() + @",";
                    }
                    // A page shorter than PageSize ends paging; for example 13 items with PageSize
                    // 20 sets IsLoadFinish, while exactly 20 allows another request.
                    IsLoadFinish = res.ResponseResult.Count < PageSize;
                    var items = res.ResponseResult;
                    VisitResourceLearnList.AddRange(items, NotifyCollectionChangedAction.Add);
                }

                // The ids gathered from this page, for example "5,9,12,", lose the trailing comma
                // to become "5,9,12" before comment counts are requested for them.
                if (string.IsNullOrEmpty(idsAll) == false && idsAll.EndsWith(","))
                {
                    idsAll = idsAll.Substring(0, idsAll.Length - 1);
                    ps = new Dictionary<string, object>();
                    ps.Add("categoryId", 1);
                    ps.Add("ids", idsAll);
                    var r2 = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", ps);
                    if (r2.ResponseResult != null)
                    {
                        foreach (var item in r2.ResponseResult)
                        {
                            // Counts are matched by ResLearnId against ContentId across the whole
                            // list; ids with no returned count keep their existing value.
                            var rv = VisitResourceLearnList.FirstOrDefault(m => m.ResLearnId == item.ContentId);
                            if (rv != null)
                            {
                                rv.CommentsCount = item.CommentsCount;
                            }
                        }
                    }
                }

                // A short pause before marking the load finished.
                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception)
            {
                // On any failure the load status is still closed so the list is not left in a
                // loading state, and an alert is shown.
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                await ContentPage.DisplayAlert("提示", "加载失败，请稍后重试！", "确定");
            }
        }


        /// <summary>
        /// Fills the course picker list; on failure it is silently left as is, so the next
        /// ExecuteLoadData tries again while it is still empty.
        /// </summary>
        public async Task LoadVisitCourseAsync()
        {
            if (!IsInline) return;

            await Task.Delay(0);
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var res = await WebApi.GetAsync<List<View_Course>>(App.DataModel.AuthHelper.ResourceServer, "Learn/VisitCourse", null);
                if (res.ResponseResult != null)
                {
                    // The first entry has CourseId 0, matching the default filter; the other
                    // entries are titled "SchoolParagraphName - CourseName".
                    VisitCourseList.Add(new View_Course_Ext { CourseId = 0, CourseName = "", SchoolParagraphId = 0, SchoolParagraphName = "", Title = "所有" });
                    foreach (var item in res.ResponseResult)
                    {
                        VisitCourseList.Add(new View_Course_Ext
                        {
                            CourseId = item.CourseId,
                            CourseName = item.CourseName,
                            SchoolParagraphId = item.SchoolParagraphId,
                            SchoolParagraphName = item.SchoolParagraphName,
                            Title = item.SchoolParagraphName + @" - " + item.CourseName
                        });
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
