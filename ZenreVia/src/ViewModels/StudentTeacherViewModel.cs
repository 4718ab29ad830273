/*
 * Shows the teachers the user follows, grouped by course, and lets the user unfollow a teacher or
 * open the teacher search page. A full reload fetches the followed teachers and their courses in
 * two requests, then builds one group per course from the teachers with that CourseId.
 * CheckRefresh reloads only when the shared DataModel.HasChanged flag is set, for example by a
 * follow toggle on the search page, and ExecuteLoadData clears the flag afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class StudentTeacherViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; } = false;

        private DataModel dataModel;
        private bool _isEmpty;
        private bool _isListView;
        private Command _addTeacherCommand;
        private Command _removeAttentionCommand;
        /// <summary>
        /// One group per course; the grouping is rebuilt whenever the data reloads.
        /// </summary>
        private TeacherGroupList _teacherGroupItems;

        /// <summary>
        /// 设置属性。
        /// </summary>
        public StudentTeacherViewModel()
        {
            dataModel = App.DataModel;
            
            Title = "我的老师";
            Icon = "Principal01.png";

            _teacherGroupItems = new TeacherGroupList();

            // Both flags are recomputed together on each ExecuteLoadData.
            IsEmpty = false;
            IsListView = true;
        }

        /// <summary>
        /// 是否为空。
        /// </summary>
        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetProperty(ref _isEmpty, value); }
        }

        /// <summary>
        /// 是否显示列表。
        /// </summary>
        public bool IsListView
        {
            get { return _isListView; }
            set { SetProperty(ref _isListView, value); }
        }

        /// <summary>
        /// 添加老师命令。
        /// </summary>
        public Command AddTeacherCommand
        {
            get
            {
                return _addTeacherCommand ?? (_addTeacherCommand = new Command(
                    async () =>
                    {
                        try
                        {
                            // Opens the search page, where follow changes set HasChanged; this
                            // list picks them up through CheckRefresh.
                            await Navigation.PushAsync(new StudentTeacherAddPage());
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(ex);
                        }
                    }));
            }
        }

        /// <summary>
        /// 取消关注老师命令。
        /// </summary>
        public Command RemoveAttentionCommand
        {
            get
            {
                return _removeAttentionCommand ?? (_removeAttentionCommand = new Command<int>(
                    async (userId) =>
                    {
                        await Task.Delay(0);

                        try
                        {
                            WebApi.Init(App.DataModel.Token.AccessToken,
                                App.DataModel.AuthHelper.ResourceServer);

                            var p = new Dictionary<string, object>();
                            p.Add("teacherId", userId);

                            // The same toggle endpoint the search page uses; sending a followed
                            // teacher's id unfollows them.
                            var result = await WebApi.GetAsync<long>(
                                App.DataModel.AuthHelper.ResourceServer, "Course/AddOrdelTeacher", p);

                            var r = result;

                            // The loop walks a copy, because empty groups are removed from
                            // TeacherGroupItems during the loop.
                            foreach (var e in TeacherGroupItems.ToList())
                            {
                                // Groups are matched on Add_UserId. Every group holding
                                // that teacher is updated.
                                var item = e.FirstOrDefault(m => m.Add_UserId == userId);

                                if(item != null)
                                {
                                    e.Remove(item);

                                    // A course group left with no teachers is dropped, so no empty
                                    // headers remain.
                                    if(e.Count == 0)
                                    {
                                        TeacherGroupItems.Remove(e);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }));
            }
        }

        /// <summary>
        /// 按课程分组的关注老师列表。
        /// </summary>
        public TeacherGroupList TeacherGroupItems
        {
            get { return _teacherGroupItems; }
        }

        /// <summary>
        /// 加载数据。
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // When offline, nothing is shown, and HasChanged stays set so a later check retries.
            if (!IsInline)
                return;

            IsBusy = true;
            
            await Task.Delay(0);

            bool error = false;
            try
            {
                // Without refresh, only the empty and list flags are recomputed from the current
                // groups.
                if (isrefresh)
                {
                    await PopulateTeacherGroupItems();
                }

                // Since offline calls returned above, these two flags are always opposites here.
                // For example, zero groups shows the empty view and hides the list.
                IsEmpty = IsInline && _teacherGroupItems.Count == 0;
                IsListView = IsInline && _teacherGroupItems.Count > 0;
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                // The alert is shown through a new ContentPage instance rather than through the
                // current page.
                await new ContentPage().DisplayAlert("错误", "不能访问我的老师.", "确定");
            }

            IsBusy = false;

            // Clearing the flag means CheckRefresh will not reload again until another follow
            // change sets it.
            dataModel.HasChanged = false;
        }

        /// <summary>
        /// 检查刷新。
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (dataModel.HasChanged)
            {
                await ExecuteLoadData(true);
            }
        }
        
        /// <summary>
        /// 按课程填充关注老师分组列表。
        /// </summary>
        private async Task PopulateTeacherGroupItems(CancellationToken cancelToken = default(CancellationToken))
        {
            // The list is cleared before the requests, so a failed request leaves it empty rather
            // than stale.
            _teacherGroupItems.Clear();

            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken,
                    App.DataModel.AuthHelper.ResourceServer);

                // 获取关注老师列表。
                var result = await WebApi.GetAsync<List<View_User_Attention>>(
                    App.DataModel.AuthHelper.ResourceServer, "Course/AttentionTeacher", null, cancelToken);

                // 获取关注老师的课程。
                var courseResult = await WebApi.GetAsync<List<View_User_Attention_Course>>(
                    App.DataModel.AuthHelper.ResourceServer, "Course/AttentionTeacherCourse", null, cancelToken);

                // Groups are built only when both lists arrived.
                if (result.ResponseResult != null &&
                    courseResult.ResponseResult != null)
                {
                    foreach (var course in courseResult.ResponseResult)
                    {
                        // Teachers are matched to each course by CourseId. A course with no
                        // matching teachers still gets a group, with an empty list.
                        var teachers = result.ResponseResult
                            .Where(m => m.CourseId == course.CourseId).ToList();

                        var item = new TeacherGroup(course.CourseId, course.SchoolParagraphId, course.CourseName, course.SchoolParagraphName, teachers);

                        _teacherGroupItems.Add(item);
                    }
                }

            }
            catch
            {
            }
        }
    }
}
