/*
 * Shows the teachers the user follows, grouped by course. Two requests fetch the followed teachers
 * and their courses, and each course becomes a TeacherGroup holding the teachers with that
 * CourseId. CheckRefresh reloads only when the shared configuration's HasChanged flag is set, for
 * example by the add-teacher view. ExecuteLoadData calls ConfigurationApplied at its end. After a
 * load, IsEmpty and IsListView are set as opposites, so the page shows either the empty state or
 * the list.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Collections.Generic;
using ZenreVia.Model;
using System.Linq;

namespace ZenreVia.ViewModels
{
    public class StudentTeacherViewModel : ZenreVia.Common.BaseViewModel
    {
        DataModel dataModel;
        bool _isEmpty;
        bool _isListView;

        public StudentTeacherViewModel()
        {
            Title = "我的老师";
            Icon = "Principal01.png";

            dataModel = App.DataModel;

            _teacherGroupItems = new TeacherGroupList();

            IsEmpty = false;
            IsListView = true;
        }

        public bool FirstLoad { get; set; }

        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetProperty(ref _isEmpty, value); }
        }

        public bool IsListView
        {
            get { return _isListView; }
            set { SetProperty(ref _isListView, value); }
        }

        private Command _addTeacherCommand;
        public Command AddTeacherCommand
        {
            get
            {
                return _addTeacherCommand ?? (_addTeacherCommand = new Command(async () =>
                {
                    await Navigation.PushAsync(new Pages.StudentTeacherAddPage());
                }));
            }
        }

        private TeacherGroupList _teacherGroupItems;
        public TeacherGroupList TeacherGroupItems
        {
            get { return _teacherGroupItems; }
        }

        /// <summary>
        /// The group list is rebuilt only when isrefresh is true; otherwise only IsEmpty and
        /// IsListView are recomputed from the current groups. Returns at once, without calling
        /// ConfigurationApplied, when IsInline is false.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (IsInline == false) return;

            IsBusy = true;
            await Task.Delay(0);
            bool error = false;
            try
            {
                if (isrefresh == true)
                {
                    await PopulateTeacherGroupItems();
                }
                IsEmpty = IsInline && _teacherGroupItems.Count == 0;
                IsListView = IsInline && _teacherGroupItems.Count > 0;

            }
            catch
            {
                error = true;
            }

            // The alert is shown through a new ContentPage that is never pushed.
            if (error)
            {
                ContentPage conentPage = new ContentPage();
                await conentPage.DisplayAlert("错误", "不能打开我的老师.", "确定");
            }

            IsBusy = false;

            // Runs after every load that passed the IsInline check, including one that showed the
            // error alert.
            dataModel.Configuration.ConfigurationApplied();
        }

        public override async Task CheckRefresh()
        {
            if (dataModel.Configuration.HasChanged == true)
            {
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// Clears the groups before the requests, so a failed request leaves the list empty.
        /// Nothing is added unless both results are non-null. Groups follow the course response
        /// order, and a course with no matching teacher still gets a group with an empty list.
        /// </summary>
        async Task PopulateTeacherGroupItems(CancellationToken cancelToken = default(CancellationToken))
        {
            _teacherGroupItems.Clear();

            try
            {
                //老师
                var response = await ZenreVia.Common.WebApi.GetAsync<List<View_User_Attention>>("http://contents.example", "Course/AttentionTeacher", null, cancelToken);
                var resultAttention = response;

                //老师课程
                var responseCourse = await ZenreVia.Common.WebApi.GetAsync<List<View_User_Attention_Course>>("http://contents.example", "Course/AttentionTeacherCourse", null, cancelToken);
                var resultCourse = responseCourse;

                if (resultAttention.ResponseResult != null && resultCourse.ResponseResult != null)
                {
                    foreach (var course in resultCourse.ResponseResult)
                    {
                        var attentions = resultAttention.ResponseResult.Where(m => m.CourseId == course.CourseId).ToList();

                        TeacherGroup group = new TeacherGroup(course.CourseId,
                                                              course.SchoolParagraphId,
                                                              course.CourseName,
                                                              course.SchoolParagraphName,
                                                              attentions);
                        _teacherGroupItems.Add(group);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
