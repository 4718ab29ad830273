/*
 * Backs a teacher search page where the user picks a course, types a name and follows or unfollows
 * teachers. LoadCourses fills PickerCourse and _courseItems together in the same order, and
 * LoadTeachers relies on that order to turn the picker selection and the search text into a paged
 * query. Teacher rows arrive one page at a time, with a sentinel row (UserId -1) kept at the end
 * that the load-more command keys on. After each page, a second request marks which listed
 * teachers are already followed. TeacherAddOrDel changes one teacher's follow state and sets the
 * shared configuration's HasChanged flag, which the "my teachers" view checks before reloading.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using ZenreVia.Model;
using ZenreVia.Common;
using Newtonsoft.Json;
using System.Linq;

namespace ZenreVia.ViewModels
{
    public class StudentTeacherAddViewModel : ZenreVia.Common.BaseViewModel
    {
        /// <summary>
        /// Shared App.DataModel; its Configuration.HasChanged flag tells other views that the set
        /// of followed teachers changed.
        /// </summary>
        DataModel dataModel;

        public StudentTeacherAddViewModel()
        {
            dataModel = App.DataModel;

            Title = "查找老师";
            Icon = "Principal01.png";
            IsBusy = false;
            IsWindowsBusy = false;
        }

        /// <summary>
        /// Assigned by the page; LoadCourses and LoadTeachers read these directly, so they must be
        /// set before any load runs.
        /// </summary>
        public SearchBar SearchBar { get; set; }
        public Picker PickerCourse { get; set; }

        /// <summary>
        /// The server's long result decides the row's new state: above zero marks the matching row
        /// followed, zero or below unfollows it. A userId of 0 is ignored. HasChanged is set even
        /// when the row is not in the current list or the call reported an error, as long as
        /// nothing threw.
        /// </summary>
        public async Task TeacherAddOrDel(int userId)
        {
            await Task.Delay(0);

            if (userId == 0) return;

            try
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("teacherId", userId);

                var response = await ZenreVia.Common.WebApi.GetAsync<long>("http://contents.example", "Course/AddOrdelTeacher", parameters);
                var result = response;

                var _teacherItem = _teacherItems.Where(m => m.UserId == userId).FirstOrDefault();
                if (_teacherItem != null && result.IsError == false)
                {
                    if (result.ResponseResult > 0)
                    {
                        _teacherItem.IsAttention = true;
                    }
                    else
                    {
                        _teacherItem.IsAttention = false;
                    }
                }
                dataModel.Configuration.HasChanged = true;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Mirrors PickerCourse shifted by one, because the picker has an extra leading entry:
        /// picker index i (i &gt;= 1) is _courseItems[i - 1].
        /// </summary>
        private readonly ObservableRangeCollection<View_Course> _courseItems = new ObservableRangeCollection<View_Course>();
        private readonly ObservableRangeCollection<TeacherAttentionInfo> _teacherItems = new ObservableRangeCollection<TeacherAttentionInfo>();

        /// <summary>
        /// page is the next page number to request; refresh resets it to 1. isLoadFinish turns true
        /// once a page returns fewer than pageSize rows.
        /// </summary>
        int pageSize = 20;
        int page = 1;
        bool isLoadFinish;

        private ICommand _refreshCommand;
        private ICommand _loadMoreCommand;

        Command _execSearchCommand;
        public Command ExecSearchCommand
        {
            get
            {
                // Starts a new search: ignored while IsBusy, otherwise reloads from page 1.
                // IsWindowsBusy is raised only on Windows but cleared on every platform.
                return _execSearchCommand ?? (_execSearchCommand = new Command(async () =>
                {
                    await Task.Delay(0);
                    if (IsBusy) return;

                    IsBusy = true;
                    if (Device.OS == TargetPlatform.Windows)
                    {
                        IsWindowsBusy = true;
                    }

                    isLoadFinish = false;
                    await LoadTeachers(true);

                    IsBusy = false;
                    IsWindowsBusy = false;
                }));
            }
        }

        public bool FirstLoad { get; set; }

        public ICommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? new Command(async () => await ExecuteLoadData(true), () => CanExecuteRefreshCommand());
            }
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                return _loadMoreCommand ?? new Command<TeacherAttentionInfo>(async e => await ExecuteLoadMoreCommand(e), CanExecuteLoadMoreCommand);
            }
        }

        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        /// <summary>
        /// Only the sentinel row (UserId -1) can trigger loading more, and only when the list is
        /// non-empty and no load is running. Passing a real teacher row returns false.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(TeacherAttentionInfo item)
        {
            if (_teacherItems == null || _teacherItems.Count == 0 || item == null) return false;

            return !IsBusy && !IsMoreBusy && _teacherItems.Count != 0 && item.UserId == -1;
        }

        /// <summary>
        /// IsMoreBusy brackets the load so both CanExecute checks reject overlapping loads.
        /// </summary>
        public async Task ExecuteLoadMoreCommand(TeacherAttentionInfo item)
        {
            IsMoreBusy = true;
            await Task.Delay(0);
            await LoadTeachers();
            IsMoreBusy = false;
        }

        bool _isMoreBusy;
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }

        bool _isWindowsBusy;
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

        /// <summary>
        /// Loads only the course list; teachers load through the search or load-more commands.
        /// FirstLoad becomes true even if the course request failed, because LoadCourses catches
        /// its own exceptions.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (IsInline == false) return;

            IsBusy = true;
            if (Device.OS == TargetPlatform.Windows)
            {
                IsWindowsBusy = true;
            }

            await LoadCourses();

            IsBusy = false;
            IsWindowsBusy = false;

            FirstLoad = true;
        }

        /// <summary>
        /// Loads courses only until the first load has completed.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (FirstLoad == false)
            {
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// Given a non-null list, rebuilds the picker as a leading placeholder plus one
        /// "paragraph-course" label per course, in response order, and selects the placeholder. For
        /// example, courses A and B give the picker [placeholder, A, B] and _courseItems [A, B]. A
        /// null result leaves both unchanged.
        /// </summary>
        public async Task LoadCourses()
        {
            await Task.Delay(0);
            try
            {
                var response = await ZenreVia.Common.WebApi.GetAsync<List<View_Course>>("http://contents.example", "Course/Courses");
                var content = response;
                if (content.ResponseResult != null)
                {
                    PickerCourse.Items.Clear();
                    _courseItems.Clear();

                    PickerCourse.Items.Add("全部课程");
                    foreach (var item in content.ResponseResult)
                    {
                        PickerCourse.Items.Add(string.Format("{0}-{1}", item.SchoolParagraphName, item.CourseName));

                        _courseItems.Add(item);
                    }

                    PickerCourse.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// With isrefresh true, restarts at page 1 and replaces the list; otherwise appends the
        /// next page after the existing rows.
        /// </summary>
        public async Task LoadTeachers(bool isrefresh = false)
        {
            if (IsInline == false) return;

            await Task.Delay(0);
            try
            {
                if (isrefresh == true)
                {
                    page = 1;

                    _teacherItems.Clear();
                    isLoadFinish = false;
                }

                // Index 0 (the placeholder), -1, or an out-of-range index sends courseId 0. Index
                // 2 sends _courseItems[1].CourseId.
                int courseId = 0;
                int index = PickerCourse.SelectedIndex;
                if (index >= 1 && index <= _courseItems.Count)
                {
                    courseId = _courseItems[index - 1].CourseId;
                }
                // Formatting turns a null search text into an empty string.
                string teacherName = string.Format("{0}", SearchBar.Text);

                var parameters = new Dictionary<string, object>();
                parameters.Add("courseId", courseId);
                parameters.Add("name", teacherName);
                parameters.Add("pagesize", pageSize);
                // Sends the current page, then advances it, so the first request asks for page 1
                // and the next load-more asks for page 2.
                parameters.Add("page", page++);

                var response = await ZenreVia.Common.WebApi.GetAsync<List<View_User_Teacher_Resource>>("http://contents.example", "Course/TeacherResourceCount", parameters);
                var content = response;
                if (content.ResponseResult != null)
                {
                    // With pageSize 20, a page of 7 rows finishes the list. Exactly 20 rows leaves
                    // it open, so the next request may come back empty.
                    isLoadFinish = content.ResponseResult.Count < pageSize;

                    string userIds = "";
                    var tempItems = new List<TeacherAttentionInfo>();
                    foreach (var _item in content.ResponseResult)
                    {
                        string courseName = "";
                        // The course label stays blank when the teacher's CourseId is not among
                        // the loaded courses.
                        var v_Course = _courseItems.Where(m => m.CourseId == _item.CourseId).FirstOrDefault();
                        if (v_Course != null)
                        {
                            courseName = string.Format("{0} - {1}", v_Course.SchoolParagraphName, v_Course.CourseName);
                        }

                        // Builds "12,15,", and the trailing comma is trimmed below to "12,15". The
                        // string stays empty for an empty page, which makes TeachersIsAttention
                        // return at once.
                        userIds += _item.UserId + ",";

                        tempItems.Add(new TeacherAttentionInfo
                        {
                            UserId = _item.UserId,
                            Name = _item.Name,
                            IsAttention = false,
                            CourseName = courseName,
                            SchoolName = string.Format("{0} {1}", _item.CountyName, _item.SchoolName),
                            UserName = _item.UserName
                        });
                    }

                    if (string.IsNullOrEmpty(userIds) == false)
                    {
                        userIds = userIds.Substring(0, userIds.Length - 1);
                    }

                    // When appending, the old sentinel is removed first so the sentinel always
                    // ends up last. On refresh, the list was already cleared above.
                    if (isrefresh == false)
                    {
                        var loadItem = _teacherItems.Where(e => e.UserId == -1).FirstOrDefault();
                        _teacherItems.Remove(loadItem);

                        _teacherItems.AddRange(tempItems, NotifyCollectionChangedAction.Add);
                    }
                    else
                    {
                        _teacherItems.ReplaceRange(tempItems);
                    }

                    // A new sentinel is added only while more pages may exist.
                    if (isLoadFinish == false)
                    {
                        _teacherItems.Add(new TeacherAttentionInfo
                        {
                            UserId = -1,
                            Name = "",
                            CourseName = "",
                            SchoolName = ""
                        });
                    }

                    // Runs after the rows are added, so they show as unfollowed until this request
                    // marks them.
                    await TeachersIsAttention(userIds);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The server returns the ids of followed teachers among userIds, and each matching row
        /// anywhere in the list is marked followed. Rows are never set back to unfollowed here.
        /// </summary>
        async Task TeachersIsAttention(string userIds)
        {
            if(string.IsNullOrEmpty(userIds))
            {
                return;
            }

            await Task.Delay(0);
            try
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("userIds", userIds);

                var response = await ZenreVia.Common.WebApi.GetAsync<List<int>>("http://contents.example", "Course/AttentionTeacherCourse", parameters);
                var content = response;
                if (content.ResponseResult != null)
                {
                    foreach (var userId in content.ResponseResult)
                    {
                        var teacher = _teacherItems.Where(e => e.UserId == userId).FirstOrDefault();
                        if (teacher != null)
                        {
                            teacher.IsAttention = true;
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
