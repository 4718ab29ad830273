// J18 teaching circle groups and chat, J19 group management, J20 friends.
using System;
using System.Linq;
using Xamarin.Forms;
using Server;
using Xunit;
using ZenreVia.Models;
using ZenreVia.Pages;
using static ZenreVia.Tests.CircleSteps;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class TeachingCircleTests
    {
        readonly AppFixture app;

        public TeachingCircleTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void TheTeacherOpensTheChatOfAGroupInTheCircle()
        {
            var circle = SignIn(app, "teacher1", "teach123");
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班(3)"));
            var groups = (TeachingCircleChatGroupPage)app.CurrentPage;
            app.Run(() => Tap(Views(Row<View_Chat_UserInGroup>(groups.FindByName<ListView>("ListChatGroupView"), g => g.GroupId == 1)).OfType<Label>().First()));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatPage);
            var chat = (TeachingCircleChatPage)app.CurrentPage;
            Assert.Equal("三年级二班", app.Run(() => chat.Title));
            app.WaitFor(() => chat.FindByName<Editor>("MsgText").IsEnabled);
            app.Run(() =>
            {
                chat.FindByName<Editor>("MsgText").Text = "明天带上课本";
                Press(chat, "发送");
            });
            app.WaitFor(() => string.IsNullOrEmpty(chat.FindByName<Editor>("MsgText").Text));
        }

        [Fact]
        public void TheTeacherCreatesAGroupForHisClass()
        {
            var name = "读书会" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var circle = SignIn(app, "teacher1", "teach123");
            var alerts = Alerts();
            app.Run(() => Toolbar(app.CurrentPage, "管理群"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerPage && app.Describe(app.CurrentPage).Contains("三年级二班(3)"));
            var manager = app.CurrentPage;
            app.Run(() => Toolbar(manager, "创建"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerAddPage && app.Describe(app.CurrentPage).Contains("王芳"));
            var add = app.CurrentPage;
            app.Run(() =>
            {
                Views(add).OfType<Entry>().First(e => e.Placeholder == "群组名称").Text = name;
                Press(add, "创建组");
            });
            app.WaitFor(() => app.CurrentPage == manager && app.Describe(manager).Contains(name + "(1)"));
            Assert.Contains("信息: 已经成功创建了组！", alerts);
            lock (app.Store)
                Assert.Contains(app.Store.Rows("ChatGroups"), g => g.S("GroupName") == name && g.I("UserId") == 1 && g.I("Lb") == 4 && g.S("OwnKey") == "1");
            app.Run(() => manager.Navigation.PopAsync());
            app.WaitFor(() => app.Describe(circle).Contains(name + "(1)"));
        }

        [Fact]
        public void TheStudentFindsATeacherAndMakesHimAFriend()
        {
            var circle = SignIn(app, "student1", "study123");
            lock (app.Store)
                app.Store.Remove("Friends", f => f.I("UserId") == 2 && f.I("FriendUserId") == 1);
            app.Run(() => circle.CurrentPage = circle.Children[1]);
            app.WaitFor(() => app.CurrentPage is TeachingFriendListPage && app.Describe(app.CurrentPage).Contains("张丽"));
            var friends = app.CurrentPage;
            app.Run(() => TapRow<view_Jiguang_User>(Views(friends).OfType<ListView>().First(), u => u.Name == "张丽"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleFriendPage && app.Describe(app.CurrentPage).Contains("张丽"));
            app.Run(() => app.CurrentPage.Navigation.PopAsync());
            app.Run(() => Toolbar(friends, "添加"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleFriendAddPage);
            var add = app.CurrentPage;
            app.Run(() =>
            {
                var search = add.FindByName<SearchBar>("TxtSearch");
                search.Text = "王";
                search.OnSearchButtonPressed();
            });
            app.WaitFor(() => app.Describe(add).Contains("王芳"));
            app.Run(() => TapRow<view_Jiguang_User>(add.FindByName<ListView>("FriendListView"), u => u.Name == "王芳"));
            app.WaitFor(() => app.CurrentPage == friends && app.Describe(friends).Contains("王芳"));
            lock (app.Store)
                Assert.Contains(app.Store.Rows("Friends"), f => f.I("UserId") == 2 && f.I("FriendUserId") == 1 && f.B("IsAgreed"));
        }
    }
}
