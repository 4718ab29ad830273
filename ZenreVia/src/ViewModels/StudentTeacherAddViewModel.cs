/*
 * Backs a page for finding teachers, filtering them by course and search text, and following or
 * unfollowing them. Courses are loaded once into both the picker rows and CourseItems. Teachers
 * are fetched page by page into TeacherItems, with a placeholder row whose UserId is -1 at the end
 * while more pages may exist. After each page, a second request marks which listed teachers are
 * already followed. A follow toggle sets the shared DataModel.HasChanged flag, which the
 * followed-teachers view model checks to decide whether to reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class StudentTeacherAddViewModel : BaseViewModel
    {
        /// <summary>
        /// SearchBar and PickerCourse must be assigned before LoadCourses or LoadTeachers run,
        /// because both methods read them directly.
        /// </summary>
        public SearchBar SearchBar { get; set; }
        public Picker PickerCourse { get; set; }

        /// <summary>
        /// Set by ExecuteLoadData and read by CheckRefresh, so courses are fetched only on the
        /// first successful load of this instance.
        /// </summary>
        public bool FirstLoad { get; set; } = false;

        private DataModel dataModel;
        /// <summary>
        /// Rows requested per page; a page with fewer rows than this marks the list as complete.
        /// </summary>
        private int pageSize = 20;
        /// <summary>
        /// Next 1-based page to request; LoadTeachers advances it after building each request.
        /// </summary>
        private int page = 1;

        private ObservableRangeCollection<View_Course> _courseItems =
            new ObservableRangeCollection<View_Course>();
        private ObservableRangeCollection<TeacherAttentionInfo> _teacherItems =
            new ObservableRangeCollection<TeacherAttentionInfo>();

        private ICommand _refreshCommand;
        private ICommand _loadMoreCommand;
        /// <summary>
        /// True once the last page has arrived; while false, LoadTeachers appends the "load more"
        /// placeholder row.
        /// </summary>
        private bool isLoadFinish;

        /// <summary>
        /// 设置属性。
        /// </summary>
        public StudentTeacherAddViewModel()
        {
            // App.DataModel is shared with other view models; its HasChanged flag is how a follow
            // change here reaches the followed-teachers list.
            dataModel = App.DataModel;
            Title = "查找老师";
            Icon = "Principal01.png";
            
            IsBusy = false;
            IsWindowsBusy = false;
        }

        /// <summary>
        /// 添加或取消关注老师。
        /// </summary>
        public async Task TeacherAddOrDel(int userId)
        {
            await Task.Delay(0);

            // A zero id is ignored and no request is sent.
            if (userId == 0)
                return;
            try
            {
                // The token and server are passed to WebApi before every request in this class, so
                // each call uses the current access token.
                WebApi.Init(App.DataModel.Token.AccessToken,
                    App.DataModel.AuthHelper.ResourceServer);

                var p = new Dictionary<string, object>();
                p.Add("teacherId", userId);

                // The same endpoint both follows and unfollows; the returned number tells which
                // one happened.
                var result = await WebApi.GetAsync<long>(
                    App.DataModel.AuthHelper.ResourceServer, "Course/AddOrdelTeacher", p);

                var r = result;

                // Only the first row with this id is updated; the placeholder row never matches a
                // real id.
                var item = _teacherItems.FirstOrDefault(m => m.UserId == userId);

                if (item != null && !r.IsError)
                {
                    // A positive result means the teacher is now followed, and zero or less means
                    // unfollowed. For example, 1 sets IsAttention true and 0 sets it false.
                    if(r.ResponseResult > 0)
                    {
                        item.IsAttention = true;
                    }
                    else
                    {
                        item.IsAttention = false;
                    }
                }

                // Set after any response that does not throw, so the followed-teachers page
                // reloads on its next CheckRefresh.
                dataModel.HasChanged = true;
            }
            catch (Exception ex)
            {

            }
        }

        Command _execSearchCommand;

        /// <summary>
        /// SearchBar.SearchCommand、PickerCourse.SelectedIndex 的命令。
        /// </summary>
        public Command ExecSearchCommand
        {
            get
            {
                // The command is created once and cached. The IsBusy check drops a search that
                // arrives while another is still loading.
                return _execSearchCommand ?? (_execSearchCommand = new Command(async () =>
                {
                    await Task.Delay(0);

                    if (IsBusy)
                    {
                        return;
                    }

                    IsBusy = true;

                    isLoadFinish = false;
                    // A refresh load restarts at page 1 and replaces the whole teacher list,
                    // rather than appending to it.
                    await LoadTeachers(isrefresh: true);

                    IsBusy = false;
                    IsWindowsBusy = false;
                }));
            }
        }

        /// <summary>
        /// 刷新命令。
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                // Refresh calls ExecuteLoadData, which reloads the course list only. It is
                // disabled while either busy flag is set.
                return _refreshCommand ?? new Command(
                    async () => await ExecuteLoadData(true),
                    () => CanExecuteRefreshCommand());
            }
        }

        /// <summary>
        /// 加载更多命令。
        /// </summary>
        public ICommand LoadMoreCommand
        {
            get
            {
                // The tapped list item is passed in, and CanExecuteLoadMoreCommand decides whether
                // that item may start paging.
                return _loadMoreCommand ?? new Command<TeacherAttentionInfo>(
                    async (e) => await ExecuteLoadMoreCommand(e),
                    CanExecuteLoadMoreCommand);
            }
        }

        /// <summary>
        /// 同时 刷新、加载更多。
        /// </summary>
        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        /// <summary>
        /// 加载更多 是否有效。
        /// </summary>
        public bool CanExecuteLoadMoreCommand(TeacherAttentionInfo item)
        {
            // No items or no tapped item means there is nothing to page from.
            if (_teacherItems == null || _teacherItems.Count == 0 || item == null)
            {
                return false;
            }

            // Only the placeholder row, whose UserId is -1, can trigger loading the next page.
            return !IsBusy && !IsMoreBusy && _teacherItems.Count > 0
                && item.UserId == -1;
        }

        /// <summary>
        /// 执行加载更多。
        /// </summary>
        public async Task ExecuteLoadMoreCommand(TeacherAttentionInfo item)
        {
            // IsMoreBusy disables both refresh and a second load-more until this page has arrived.
            IsMoreBusy = true;
            await Task.Delay(0);

            // A false refresh flag makes LoadTeachers append the next page and keep the rows
            // already loaded.
            await LoadTeachers(false);

            IsMoreBusy = false;
        }

        private bool _isMoreBusy;
        private bool _isWindowsBusy;

        /// <summary>
        /// True while a load-more page is being fetched.
        /// </summary>
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }

        /// <summary>
        /// Busy flag for the whole window; the load paths here only clear it.
        /// </summary>
        public bool IsWindowsBusy
        {
            get { return _isWindowsBusy; }
            set { SetProperty(ref _isWindowsBusy, value); }
        }

        public ObservableRangeCollection<View_Course> CourseItems
        {
            get { return _courseItems; }
        }

        public ObservableRangeCollection<TeacherAttentionInfo> TeacherItems
        {
            get { return _teacherItems; }
        }

        private Command _attentionCommand;

        /// <summary>
        /// 关注/取消关注命令。
        /// </summary>
        public Command AttentionCommand
        {
            get
            {
                // The bound parameter is the teacher's UserId, passed on to TeacherAddOrDel.
                return _attentionCommand ?? new Command<int>(
                    async (userId) =>
                    {
                        try
                        {
                            await TeacherAddOrDel(userId);
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(ex);
                        }
                    });
            }
        }

        /// <summary>
        /// 加载数据。
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // When offline, nothing loads and FirstLoad stays false, so the next CheckRefresh
            // tries again.
            if (!IsInline)
                return;

            IsBusy = true;

            await LoadCourses();

            IsBusy = false;
            IsWindowsBusy = false;

            // LoadCourses catches its own exceptions, so this flag is set once that call returns,
            // whatever its outcome.
            FirstLoad = true;
        }

        /// <summary>
        /// 首次显示时加载数据。
        /// </summary>
        public override async Task CheckRefresh()
        {
            // Courses are loaded only on the first visit. Teachers are loaded by
            // ExecSearchCommand, which the search bar and course picker trigger.
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// 加载 课程。
        /// </summary>
        public async Task LoadCourses()
        {
            await Task.Delay(0);

            try
            {
                // 获取课程列表
                WebApi.Init(App.DataModel.Token.AccessToken,
                    App.DataModel.AuthHelper.ResourceServer);

                var result = await WebApi.GetAsync<List<View_Course>>(
                    App.DataModel.AuthHelper.ResourceServer, "Course/Courses");

                // A null result leaves the picker and the course list as they were.
                if (result.ResponseResult != null)
                {
                    PickerCourse.Items.Clear();
                    _courseItems.Clear();

                    // 添加："全部课程"。
                    PickerCourse.Items.Add("全部课程");

                    // Picker row i+1 shows course i, because row 0 is the "全部课程" entry added just
                    // above.
                    foreach (var m in result.ResponseResult)
                    {
                        // 添加：学科教研-课程名称
                        PickerCourse.Items.Add(
                            string.Format("{0}-{1}", m.SchoolParagraphName, m.CourseName));

                        // The picker rows and _courseItems stay in step. Both are cleared first, so
                        // a refresh lists each course once.
                        _courseItems.Add(m);
                    }

                    // 默认选择："全部课程"。
                    PickerCourse.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 加载老师列表。
        /// </summary>
        /// <param name="isrefresh"></param>
        /// <returns></returns>
        public async Task LoadTeachers(bool isrefresh = false)
        {
            // When offline, nothing changes, and the page counter is not touched.
            if (!IsInline)
                return;

            await Task.Delay(0);

            // Saved so the page counter can be put back if the server returns no list.
            int previousPage = page;
            try
            {
                if (isrefresh)
                {
                    // A refresh starts again from the first page and clears the completion flag.
                    page = 1;
                    isLoadFinish = false;
                }
                
                // 0：全部课程
                int courseId = 0;

                var index = PickerCourse.SelectedIndex;
                // The picker is offset by one from _courseItems because of the "全部课程" row. For
                // example, index 3 selects _courseItems[2], while index 0 or -1 leaves courseId at
                // 0.
                if (index >= 1 && index <= _courseItems.Count)
                {
                    courseId = _courseItems[index - 1].CourseId;
                }

                // Formatting turns a null search text into an empty string.
                var name = string.Format("{0}", SearchBar.Text);

                // 获取老师资源数
                WebApi.Init(App.DataModel.Token.AccessToken,
                    App.DataModel.AuthHelper.ResourceServer);

                var p = new Dictionary<string, object>();
                p.Add("courseId", courseId);
                p.Add("name", name);
                p.Add("pagesize", pageSize);
                // The current page is sent, then the counter advances; it is put back when no page
                // comes. For example, the first refresh sends page 1 and leaves page at 2.
                p.Add("page", page++);

                var result = await WebApi.GetAsync<List<View_User_Teacher_Resource>>(
                    App.DataModel.AuthHelper.ResourceServer, "Course/TeacherResourceCount", p);

                if (result.ResponseResult != null)
                {
                    // With a page size of 20, a page of 20 rows leaves more to load, while 13 rows
                    // ends the list.
                    isLoadFinish = result.ResponseResult.Count < pageSize;

                    string userIds = "";
                    var data = result.ResponseResult;

                    var items = new List<TeacherAttentionInfo>();
                    foreach (var _item in data)
                    {
                        var courseName = "";

                        // The course label comes from the already loaded courses; a course that is
                        // not among them leaves it empty.
                        var c = _courseItems.FirstOrDefault(m => m.CourseId == _item.CourseId);
                        if (c != null)
                        {
                            courseName = string.Format("{0} - {1}", c.SchoolParagraphName, c.CourseName);
                        }

                        // Builds a comma-separated id list. For example, teachers 5 and 9 give
                        // "5,9,", which is trimmed to "5,9" below.
                        userIds += _item.UserId + ",";

                        // Every new row starts as not followed; TeachersIsAttention sets the flag
                        // afterwards.
                        items.Add(new TeacherAttentionInfo
                        {
                            UserId = _item.UserId,
                            Name = _item.Name,
                            IsAttention = false,
                            CourseName = courseName,
                            SchoolName = string.Format("{0} {1}",
                                _item.CountyName, _item.SchoolName),
                            UserName = _item.UserName
                        });
                    }

                    if (!string.IsNullOrEmpty(userIds))
                    {
                        userIds = userIds.Substring(0, userIds.Length - 1);
                    }

                    if (!isrefresh)
                    {
                        // Removing the old placeholder first keeps it from ending up in the middle
                        // once the new page is appended.
                        var m = _teacherItems.FirstOrDefault(e => e.UserId == -1);

                        _teacherItems.Remove(m);

                        _teacherItems.AddRange(items);
                    }
                    else
                    {
                        // On refresh, the new page replaces every row, including any old
                        // placeholder.
                        _teacherItems.ReplaceRange(items);
                    }

                    // The placeholder is added after the real rows, so it is always the last item
                    // while more pages remain.
                    if (!isLoadFinish)
                    {
                        // 显示“加载更多”
                        var loadmore = new TeacherAttentionInfo();
                        loadmore.UserId = -1;
                        loadmore.Name = "";
                        loadmore.CourseName = "";
                        loadmore.SchoolName = "";

                        _teacherItems.Add(loadmore);
                    }

                    // 设置是否关注老师。
                    await TeachersIsAttention(userIds);
                }
                else
                {
                    // Restores the page counter, so the same page is requested again next time.
                    page = previousPage;
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置是否关注。
        /// </summary>
        private async Task TeachersIsAttention(string userIds)
        {
            // An empty page has no ids, so no follow-status request is sent.
            if (string.IsNullOrEmpty(userIds))
                return;

            await Task.Delay(0);

            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken,
                    App.DataModel.AuthHelper.ResourceServer);

                var p = new Dictionary<string, object>();
                p.Add("userIds", userIds);

                // 返回已经关注老师UserId的列表。
                var result = await WebApi.GetAsync<List<int>>(
                    App.DataModel.AuthHelper.ResourceServer, "Course/AttentionTeacherCourse", p);

                if (result.ResponseResult != null)
                {
                    // The server returns only the followed ids. Each one is looked up across the
                    // whole list, and rows not named keep IsAttention false.
                    foreach (var userId in result.ResponseResult)
                    {
                        var item = _teacherItems.FirstOrDefault(e => e.UserId == userId);

                        if (item != null)
                        {
                            item.IsAttention = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
