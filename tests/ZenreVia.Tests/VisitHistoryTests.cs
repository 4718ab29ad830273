// Visit history: the learn resources and resources the user viewed, on the "我" page's 看过的课程 and 看过的微课,
// and the course picker that narrows them.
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
    /// Seeds rows into the fixture store's Visits table for a freshly made user, each row naming a
    /// Kind ("Learn" or "Resource") and the ItemId of an item already in the store, then signs in
    /// as that user and drives the "我" page's OptionViewModel commands to open the visit pages.
    /// Each test passes only once the opened page's described content shows the titles of the
    /// seeded items. The last test also sets the page's CoursePicker and expects the list to keep
    /// only the matching course's learns.
    /// </summary>
    [Collection("App")]
    public class VisitHistoryTests
    {
        readonly AppFixture app;

        public VisitHistoryTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void TheHistoryListsWhatTheUserViewed()
        {
            var user = AccountSteps.NewUser(app, "13900000051");
            // The store is shared across the App collection, so each test changes its tables only
            // while holding its lock.
            lock (app.Store)
            {
                // Learn 1 and resource 4 are items whose titles, "第一单元 学习单" and "认识秒", the waits
                // below look for.
                app.Store.Table("Visits").Add(new JsonObject { ["UserId"] = user.I("UserId"), ["Kind"] = "Learn", ["ItemId"] = 1, ["VisitDate"] = Store.Now });
                app.Store.Table("Visits").Add(new JsonObject { ["UserId"] = user.I("UserId"), ["Kind"] = "Resource", ["ItemId"] = 4, ["VisitDate"] = Store.Now });
            }
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var me = AccountSteps.OpenMenu(app, "我");
            app.Run(() => ((OptionViewModel)me.BindingContext).VisitLearnCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyVisitLearnPage learns && app.Describe(learns).Contains("第一单元 学习单"));

            // The learn history page is now on top, so the menu is opened again to reach a fresh
            // "我" page and its view model.
            me = AccountSteps.OpenMenu(app, "我");
            app.Run(() => ((OptionViewModel)me.BindingContext).VisitWkCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyVisitResourcePage resources && app.Describe(resources).Contains("认识秒"));
        }
    
        [Fact]
        public void TheHistoryShowsALessonsMinutesAndSeconds()
        {
            var user = AccountSteps.NewUser(app);
            lock (app.Store)
            {
                // Add returns the new ResourceId, which the visit row below uses as its ItemId.
                var id = app.Store.Add("Resources", "ResourceId", new JsonObject
                {
                    ["TocId"] = 4011, ["UserId"] = 5, ["HeadTitle"] = "平均速度 讲解", ["KeyWord"] = "速度", ["Description"] = "路程除以时间。",
                    ["CreateDate"] = "2024-09-06T08:00:00", ["IsAudit"] = true, ["Price"] = 0, ["DurationTime"] = "00:20:40"
                });
                app.Store.Table("Visits").Add(new JsonObject { ["UserId"] = user.I("UserId"), ["Kind"] = "Resource", ["ItemId"] = id, ["VisitDate"] = Store.Now });
            }
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var me = AccountSteps.OpenMenu(app, "我");
            app.Run(() => ((OptionViewModel)me.BindingContext).VisitWkCommand.Execute(null));
            // The check needs only "20:40" somewhere in the described page, which a stored
            // "00:20:40" shown in full also satisfies.
            app.WaitFor(() => app.CurrentPage is MyVisitResourcePage resources && app.Describe(resources).Contains("平均速度 讲解") && app.Describe(resources).Contains("20:40"));
        }
    
        [Fact]
        public void TheCoursePickerNarrowsTheHistory()
        {
            var user = AccountSteps.NewUser(app, "13900000052");
            lock (app.Store)
                foreach (var learn in new[] { 1, 3 })
                    app.Store.Table("Visits").Add(new JsonObject { ["UserId"] = user.I("UserId"), ["Kind"] = "Learn", ["ItemId"] = learn, ["VisitDate"] = Store.Now });
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var me = AccountSteps.OpenMenu(app, "我");
            app.Run(() => ((OptionViewModel)me.BindingContext).VisitLearnCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyVisitLearnPage learns && app.Describe(learns).Contains("第一单元 学习单") && app.Describe(learns).Contains("时、分、秒 练习"));
            // The page is kept so the later wait checks this page even if another one comes on
            // top.
            var page = app.CurrentPage;
            // Choosing the "数学" course should leave only learn 3 ("时、分、秒 练习") and drop learn 1.
            app.Run(() => page.FindByName<Picker>("CoursePicker").SelectedItem = ((MyVisitLearnViewModel)page.BindingContext).VisitCourseList.First(c => c.CourseName == "数学"));
            app.WaitFor(() => app.Describe(page).Contains("时、分、秒 练习") && !app.Describe(page).Contains("第一单元 学习单"));
        }
    }
}
