/*
 * Loads and pages the thematic resources of one subject for a list page, fills in their comment
 * counts, and opens a detail or comment page for a tapped item. ExecuteLoadData (refresh) and
 * ExecuteLoadMoreCommand (next page) both go through LoadThematicsAsync. It queries the resource
 * server one page at a time, then posts the page's version ids to fetch comment counts before
 * merging the page into ThematicItems. While more pages may exist, the list ends in a placeholder
 * item whose ThematicVersionId is -1, and load-more can only start from that item. The page
 * counter, the placeholder and the busy flags are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using XamControls.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZenreVia.Models;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    public class StudentThematicListViewModel : BaseViewModel
    {
        DataModel dataModel;
        /// <summary>
        /// Number of items asked for per request; a page shorter than this marks the end of the
        /// data.
        /// </summary>
        private int pageSize = 30;
        /// <summary>
        /// Next page number to request; it is advanced as each request is built and restored if the
        /// request fails.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Set after each successful load; true when the last page held fewer than pageSize items,
        /// in which case no placeholder is appended.
        /// </summary>
        Boolean isLoadFinish;
        KcSubject currentKcSubject;
        bool _isLogin;
        bool _isNotLogin;
        bool _isEmpty;
        bool _isListView;
        bool _isMoreBusy;
        ICommand _refreshCommand;
        ICommand _loadMoreCommand;
        ICommand _commentCommand;
        ICommand _viewCommand;

        public StudentThematicListViewModel(KcSubject kcSubject)
        {
            dataModel = App.DataModel;
            currentKcSubject = kcSubject;
            // Without a usable subject the view model keeps its defaults: no title is set and
            // CheckError is not run; LoadThematicsAsync also refuses to query for such a subject.
            if (currentKcSubject == null || currentKcSubject.SubjectId<=0)
            {
                return;
            }

            // The title joins the school paragraph name, the subject name and a fixed suffix.
            Title = kcSubject.SchoolParagraphName + kcSubject.SubjectName + "专题资源";
            IsEmpty = false;
            IsListView = true;
            CheckError();
        }

        /// <summary>
        /// Setting IsLogin also sets IsNotLogin to the opposite value, so bindings to either flag
        /// stay consistent.
        /// </summary>
        public bool IsLogin
        {
            set {
                SetProperty(ref _isLogin, value);
                IsNotLogin = !value;
            }
            get { return _isLogin; }
        }

        public bool IsNotLogin
        {
            set { SetProperty(ref _isNotLogin, value); }
            get { return _isNotLogin; }
        }

        public bool IsEmpty
        {
            set { SetProperty(ref _isEmpty, value); }
            get { return _isEmpty; }
        }

        public bool IsListView
        {
            set { SetProperty(ref _isListView, value); }
            get { return _isListView; }
        }

        public bool IsMoreBusy
        {
            set { SetProperty(ref _isMoreBusy, value); }
            get { return _isMoreBusy; }
        }

        ObservableRangeCollection<CourseThematicDetail> _thematicItems = new ObservableRangeCollection<CourseThematicDetail>();
        public ObservableRangeCollection<CourseThematicDetail> ThematicItems
        {
            get { return _thematicItems; }
        }

        public ICommand RefreshCommand
        {
            get { return _refreshCommand ?? new Command(async () => await ExecuteLoadData(true), () => { return CanExecuteRefreshCommand(); }); }
        }

        public ICommand LoadMoreCommand
        {
            get { return _loadMoreCommand ?? new Command<CourseThematicDetail>(async (item) => await ExecuteLoadMoreCommand(item), CanExecuteLoadMoreCommand); }
        }

        public bool CanExecuteRefreshCommand()
        {
            // Refresh is blocked while either a full load (IsBusy) or a page append (IsMoreBusy)
            // is running.
            return !IsMoreBusy && !IsBusy;
        }

        public async Task ExecuteLoadMoreCommand(CourseThematicDetail item)
        {
            // IsMoreBusy stays true for the whole load; LoadThematicsAsync relies on it to let a
            // request for page 2 or later through, and it disables both commands meanwhile.
            IsMoreBusy = true;
            await Task.Delay(0);
            await LoadThematicsAsync(false);
            IsMoreBusy = false;
        }

        public bool CanExecuteLoadMoreCommand(CourseThematicDetail item)
        {
            if (_thematicItems == null || _thematicItems.Count==0 || item==null)
            {
                return false;
            }
            // Only the trailing placeholder item (ThematicVersionId -1) can start a load-more, so
            // reaching or tapping a real item does nothing here.
            return !IsBusy && !IsMoreBusy && _thematicItems.Count != 0 && item.ThematicVersionId == -1;
        }

        public ICommand CommentCommand
        {
            get { return _commentCommand ?? new Command<CourseThematicDetail>(async (o) =>
            {
                if (o != null)
                {
                    // The first argument 2 matches the categoryId used when fetching comment
                    // counts for thematics.
                    await ContentPage.Navigation.PushAsync(new ContentCommentPage(2, (int)o.ThematicVersionId, 0, o.ThematicName));
                }
            }); }
        }

        public ICommand ViewCommand
        {
            get { return _viewCommand ?? new Command<CourseThematicDetail>(async (o) =>
            {
                if (o != null)
                {
                    await ContentPage.Navigation.PushAsync(new StudentThematicDetailPage(o));
                }
            }); }
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }
            // IsBusy wraps the load so refresh and load-more are disabled until it ends;
            // HasChanged on the shared DataModel is then cleared to mark the data as current.
            IsBusy = true;
            await LoadThematicsAsync(isrefresh);
            IsBusy = false;
            dataModel.HasChanged = false;
        }

        async Task LoadThematicsAsync(Boolean isrefresh)
        {
            if (!IsInline)
            {
                return;
            }
            if (currentKcSubject == null || currentKcSubject.SubjectId <= 0)
            {
                return;
            }
            // A non-refresh call with items already loaded and page past 1 goes on only while
            // IsMoreBusy is set, that is, from ExecuteLoadMoreCommand; any other such call returns
            // here instead of appending another page.
            if (!isrefresh && _thematicItems.Count != 0 && page > 1 && !IsMoreBusy)
            {
                return;
            }

            // Saved before any reset so both failure paths can put page back; on a failed refresh
            // this restores the page from before the refresh, not 1.
            int requestedPage = page;
            try
            {
                if (isrefresh)
                {
                    page = 1;
                }
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                Dictionary<string, object> query = new Dictionary<string, object>();
                ApiResponse<List<CourseThematicDetail>> apiData;
                String ids = "";
                // Admins query with isAudit -1 and no further filters; other users add isAudit,
                // auditResult and isOnline, each set to 1.
                if (Utility.IsInRole("Admin"))
                {
                    query.Add("id", currentKcSubject.SubjectId);
                    query.Add("isAudit", -1);
                    query.Add("pagesize", pageSize);
                    // The post-increment sends the current page and then advances the counter,
                    // e.g. page 1 is requested and page becomes 2.
                    query.Add("page", page++);
                }
                else
                {
                    query.Add("id", currentKcSubject.SubjectId);
                    query.Add("isAudit", 1);
                    query.Add("auditResult", 1);
                    query.Add("isOnline", 1);
                    query.Add("pagesize", pageSize);
                    query.Add("page", page++);
                }
                apiData = await WebApi.GetAsync<List<CourseThematicDetail>>(App.DataModel.AuthHelper.ResourceServer, "Thematic/SearchAll", query);

                if (apiData.ResponseResult != null)
                {
                    // With pageSize 30, a page of 30 results leaves isLoadFinish false and a
                    // placeholder is appended below; a page of 12 sets it true.
                    isLoadFinish = apiData.ResponseResult.Count < pageSize;

                    List<CourseThematicDetail> list = new List<CourseThematicDetail>();
                    foreach (CourseThematicDetail ct in apiData.ResponseResult)
                    {
                        // Builds a list such as "5,8,13,"; the trailing comma is cut below, giving
                        // "5,8,13". An empty page leaves ids empty and skips the comment request.
                        ids = ids + ct.ThematicVersionId.ToString() + ",";
                        list.Add(ct);
                    }
                    if (!String.IsNullOrEmpty(ids))
                    {
                        ids = ids.Substring(0, ids.Length - 1);
                        query = new Dictionary<string, object>();
                        query.Add("categoryId", 2);
                        query.Add("ids", ids);
                        ApiResponse<List<CommentCount>> apiCComment;
                        apiCComment = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", query);
                        if (apiCComment.ResponseResult != null)
                        {
                            foreach (CommentCount comment in apiCComment.ResponseResult)
                            {

                                // Counts are matched by ContentId against this page's items only;
                                // an item with no returned count keeps its existing CommentsCount.
                                CourseThematicDetail thematic = list.Where(m => m.ThematicVersionId == comment.ContentId).FirstOrDefault();
                                if (thematic != null)
                                {
                                    thematic.CommentsCount = comment.CommentsCount;
                                }
                            }
                        }
                    }
                    if (!isrefresh)
                    {
                        // The old placeholder is removed before appending so it never sits
                        // mid-list; a new one is added at the end only if more pages may remain.
                        CourseThematicDetail ctd = _thematicItems.Where(e => e.ThematicVersionId == -1).FirstOrDefault();
                        _thematicItems.Remove(ctd);

                        _thematicItems.AddRange(list);
                    }
                    else
                    {
                        // A refresh replaces the whole list with the first page.
                        _thematicItems.ReplaceRange(list);
                    }
                    if (!isLoadFinish)
                    {
                        _thematicItems.Add(new CourseThematicDetail { ThematicVersionId = -1, ThematicName = "", Description = "" });
                    }
                }
                else
                {
                    // A null result counts as a failure: the page counter is rolled back so the
                    // same page is asked for next time.
                    page = requestedPage;
                    await ContentPage.DisplayAlert("提示", "加载失败，请稍后重试！", "确定");
                }
            }
            catch (Exception ex)
            {
                page = requestedPage;
                await ContentPage.DisplayAlert("提示", "加载失败，请稍后重试！", "确定");
            }
        }

        public void CheckError()
        {
            // IsLogin comes from a stored user id above zero; the network check runs first, so its
            // message wins when both checks fail.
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
    }
}
