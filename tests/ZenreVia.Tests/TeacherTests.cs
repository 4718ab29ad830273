// My teachers (StudentTeacherPage), a teacher's resources (ResourcePage), following one more (StudentTeacherAddPage);
// finding teachers by course and name.
using System.Linq;
using System.Text.Json.Nodes;
using Xamarin.Forms;
using Server;
using Xunit;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    /// <summary>
    /// The "App" collection shares one AppFixture with the other classes in it, and xUnit runs the
    /// tests of one collection one after another, so these tests can sign in and change the shared
    /// store without racing each other.
    /// </summary>
    [Collection("App")]
    public class TeacherTests
    {
        readonly AppFixture app;

        public TeacherTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Tells whether user 2 has an Attentions row for the teacher. It reads the store under its
        /// lock, the same lock the tests take when they add rows.
        /// </summary>
        bool Follows(long teacherId)
        {
            lock (app.Store)
                return app.Store.Rows("Attentions").Any(a => a.I("UserId") == 2 && a.I("Add_UserId") == teacherId);
        }

        [Fact]
        public void MyTeachersShowTheirResourcesAndATeacherFoundIsFollowed()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var teachers = AccountSteps.OpenMenu(app, "我的老师");
            // The view model is kept here so that, after the find page is popped, its commands act
            // on the same list that is on screen.
            var vm = (StudentTeacherViewModel)teachers.BindingContext;
            app.WaitFor(() => app.Describe(teachers).Contains("王芳"));
            Assert.DoesNotContain("赵强", app.Describe(teachers));
            app.Tap(teachers, "王芳");
            var resources = app.WaitForPage<ResourcePage>();
            app.WaitFor(() => app.Describe(resources).Contains("大青树下的小学 课文朗读") && app.Describe(resources).Contains("花的学校 重点讲解"));
            Assert.DoesNotContain("认识秒", app.Describe(resources));
            // Popping brings the teachers page back on top, so the find page below is pushed from
            // it.
            app.Run(() => resources.Navigation.PopAsync());

            app.Run(() => vm.AddTeacherCommand.Execute(null));
            var find = app.WaitForPage<StudentTeacherAddPage>();
            var findVm = (StudentTeacherAddViewModel)find.BindingContext;
            // Searching waits until the courses have loaded.
            app.WaitFor(() => findVm.CourseItems.Count > 0);
            app.Run(() => findVm.ExecSearchCommand.Execute(null));
            // An unfiltered search lists 赵强, who is not followed yet. It also lists 王芳 exactly
            // once, already marked as followed.
            app.WaitFor(() => findVm.TeacherItems.Any(t => t.Name == "赵强") && findVm.TeacherItems.Single(t => t.Name == "王芳").IsAttention);
            // Following teacher 5 must both add a store row and mark 赵强 in the results, as the
            // next wait checks.
            app.Run(() => findVm.AttentionCommand.Execute(5));
            app.WaitFor(() => Follows(5) && findVm.TeacherItems.First(t => t.Name == "赵强").IsAttention);
            app.Run(() => find.Navigation.PopAsync());
            app.WaitFor(() => app.Describe(teachers).Contains("赵强"));

            app.Run(() => vm.RemoveAttentionCommand.Execute(5));
            app.WaitFor(() => !Follows(5) && !app.Describe(teachers).Contains("赵强"));
        }

        /// <summary>
        /// A fresh student and teacher keep this test apart from the seeded data. The rows are
        /// added under the store lock so nothing reads them half made.
        /// </summary>
        [Fact]
        public void AFollowedTeachersLessonShowsItsMinutesAndSeconds()
        {
            var student = AccountSteps.NewUser(app);
            var teacher = AccountSteps.NewUser(app);
            lock (app.Store)
            {
                teacher["Name"] = "孙磊";
                teacher["Lb"] = "老师";
                teacher["RoleNames"] = "Teacher";
                app.Store.Add("Resources", "ResourceId", new JsonObject
                {
                    ["TocId"] = 4011, ["UserId"] = teacher.I("UserId"), ["HeadTitle"] = "匀速直线运动 实验", ["KeyWord"] = "实验", ["Description"] = "用打点计时器测速度。",
                    ["CreateDate"] = "2024-09-06T08:00:00", ["IsAudit"] = true, ["Price"] = 0, ["DurationTime"] = "00:10:05"
                });
                app.Store.Add("Attentions", "AttentionId", new JsonObject { ["UserId"] = student.I("UserId"), ["Add_UserId"] = teacher.I("UserId"), ["CourseId"] = 4 });
            }
            AccountSteps.SignInAs(app, AccountSteps.Field(app, student, "UserName"), "pw123");
            app.Tap(AccountSteps.OpenMenu(app, "我的老师"), "孙磊");
            var resources = app.WaitForPage<ResourcePage>();
            // The resource lasts "00:10:05", and the page must show "10:05" with the title.
            app.WaitFor(() => app.Describe(resources).Contains("匀速直线运动 实验") && app.Describe(resources).Contains("10:05"));
        }

        [Fact]
        public void UnfollowingATeacherFollowedUnderTwoCoursesTakesHimOffTheList()
        {
            var student = AccountSteps.NewUser(app);
            // The same teacher is followed twice, once under course 1 and once under course 2.
            lock (app.Store)
                foreach (var course in new[] { 1, 2 })
                    app.Store.Add("Attentions", "AttentionId", new JsonObject { ["UserId"] = student.I("UserId"), ["Add_UserId"] = 5, ["CourseId"] = course });
            AccountSteps.SignInAs(app, AccountSteps.Field(app, student, "UserName"), "pw123");
            var teachers = AccountSteps.OpenMenu(app, "我的老师");
            // Splitting on the name gives one more part than it has matches. Three parts means 赵强
            // is listed twice, once for each course.
            app.WaitFor(() => app.Describe(teachers).Split("赵强").Length == 3);
            // A single removal by teacher id must take both rows off the list.
            app.Run(() => ((StudentTeacherViewModel)teachers.BindingContext).RemoveAttentionCommand.Execute(5));
            app.WaitFor(() => !app.Describe(teachers).Contains("赵强"));
        }

        // the teachers found for a course picked (as the picker lists it) and a name typed
        [Theory]
        [InlineData("全部课程", "王", "王芳")]
        [InlineData("小学-语文", "", "王芳,赵强")]
        public void TeachersAreFoundByCourseAndName(string course, string name, string found)
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var teachers = AccountSteps.OpenMenu(app, "我的老师");
            app.Tap(teachers, "添加老师");
            var find = app.WaitForPage<StudentTeacherAddPage>();
            var vm = (StudentTeacherAddViewModel)find.BindingContext;
            var picker = app.Run(() => find.FindByName<Picker>("PickerCourse"));
            // The picker's items arrive after the page opens, so the test waits for the wanted
            // course before it picks it.
            app.WaitFor(() => picker.Items.Contains(course));
            // Picking, typing and pressing search all happen in one turn of the main loop.
            app.Run(() =>
            {
                picker.SelectedIndex = picker.Items.IndexOf(course);
                var search = find.FindByName<SearchBar>("TxtSearch");
                search.Text = name;
                search.OnSearchButtonPressed();
            });
            // Rows with no positive UserId are left out, and names are deduplicated and sorted
            // before joining. For example, 赵强 and 王芳 under 小学-语文 give "王芳,赵强".
            app.WaitFor(() => !vm.IsBusy && string.Join(",", vm.TeacherItems.Where(t => t.UserId > 0).Select(t => t.Name).Distinct().OrderBy(n => n)) == found);
        }

        [Fact]
        public void ARefreshOfTheTeacherSearchListsEachCourseOnce()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            app.Tap(AccountSteps.OpenMenu(app, "我的老师"), "添加老师");
            var find = app.WaitForPage<StudentTeacherAddPage>();
            var vm = (StudentTeacherAddViewModel)find.BindingContext;
            // The count is taken only once the first load is done, so the refresh is measured
            // against a settled list.
            app.WaitFor(() => vm.FirstLoad && !vm.IsBusy && vm.CourseItems.Count > 0);
            var courses = app.Run(() => vm.CourseItems.Count);

            // IsBusy is read in the same turn as Execute, which proves the refresh has started.
            Assert.True(app.Run(() => { vm.RefreshCommand.Execute(null); return vm.IsBusy; }));
            app.WaitFor(() => !vm.IsBusy);
            Assert.Equal(courses, app.Run(() => vm.CourseItems.Count));
            // The picker holds every course plus "全部课程". The next line checks that the refresh did
            // not add that entry a second time.
            Assert.Equal(courses + 1, app.Run(() => vm.PickerCourse.Items.Count));
            Assert.Single(app.Run(() => vm.PickerCourse.Items.ToList()), "全部课程");
        }
    }
}
