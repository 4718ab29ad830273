// Teaching circle groups and chat, group management, friends.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Xamarin.Forms;
using Server;
using Xunit;
using ZenreVia.Models;
using ZenreVia.Pages;
using static ZenreVia.Tests.CircleSteps;

namespace ZenreVia.Tests
{
    /// <summary>
    /// Every test in the "App" xUnit collection shares one AppFixture and so one app and one server
    /// store, and xUnit runs them one after another; each test therefore signs in itself and puts a
    /// GUID fragment into the names it creates, so rows left by earlier tests or runs cannot
    /// satisfy its checks.
    /// </summary>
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
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            // ShowCircle comes from the statically imported CircleSteps; GroupChat later casts
            // app.CurrentPage to the group list, so the circle must be showing before ClassChat is
            // called.
            var circle = ShowCircle(app);
            var chat = ClassChat(circle);
            Assert.Equal("三年级二班", app.Run(() => chat.Title));
            // The editor's IsEnabled is the readiness signal used before typing; MemberChat's
            // tests use the same property to tell whether chatting is allowed at all.
            app.WaitFor(() => chat.FindByName<Editor>("MsgText").IsEnabled);
            // Each text gets four hex characters of a GUID, e.g. "明天带上课本 3fa9", so messages from
            // earlier runs in the shared store cannot match.
            var texts = new[] { "明天带上课本", "下午三点开家长会" }.Select(t => t + " " + Guid.NewGuid().ToString("N").Substring(0, 4)).ToArray();
            foreach (var text in texts)
            {
                // Setting the text and pressing send go in one Run call, so the press always sees
                // the text just set.
                app.Run(() =>
                {
                    chat.FindByName<Editor>("MsgText").Text = text;
                    Press(chat, "发送");
                });
                // The editor emptying marks a finished send; waiting for it before the next text
                // keeps the two messages in sending order, which Shows checks.
                app.WaitFor(() => string.IsNullOrEmpty(chat.FindByName<Editor>("MsgText").Text));
            }
            // each with his name above it, the first above the second; and so again once the chat is closed and opened
            app.WaitFor(() => Shows(app.Describe(chat), texts));
            // Closing and reopening makes a new chat page load the messages itself instead of
            // showing what the open page appended.
            app.Run(() => chat.Navigation.PopAsync());
            // GroupChat casts the current page to the group list, so reopening before the pop
            // completes would throw.
            app.WaitFor(() => app.CurrentPage == circle.Children[0]);
            chat = ClassChat(circle);
            app.WaitFor(() => Shows(app.Describe(chat), texts));
        }

        // The texts on the page, in order, each under the sender's name.
        static bool Shows(string page, string[] texts)
        {
            // at carries the search position forward, so every text must be found after the
            // previous text's match.
            var at = 0;
            foreach (var text in texts)
            {
                // The name, followed by a line break, is looked for from where the last text was
                // found, then the text from that name on; e.g. for texts A and B the second pass
                // needs a name after A and then B after that name, so B shown before A fails.
                at = page.IndexOf("王芳" + Environment.NewLine, at);
                // IndexOf returns -1 when nothing is found, so either a missing name or a missing
                // text ends the check with false.
                if (at < 0 || (at = page.IndexOf(text, at)) < 0)
                    return false;
            }
            return true;
        }

        [Fact]
        public void TheTeacherCreatesAGroupForHisClass()
        {
            // Six hex characters of a GUID keep the name unique in the shared store, e.g.
            // "读书会a1b2c3".
            var name = "读书会" + Guid.NewGuid().ToString("N").Substring(0, 6);
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            var circle = ShowCircle(app);
            // The log is opened before the steps whose alerts it is asked about, and disposed when
            // the test ends.
            using var screen = new ScreenLog();
            app.Run(() => Toolbar(app.CurrentPage, "管理群"));
            // The class group listed with its member count shows the manager page has loaded
            // before 创建 is pressed.
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerPage && app.Describe(app.CurrentPage).Contains("三年级二班(3)"));
            var manager = app.CurrentPage;
            app.Run(() => Toolbar(manager, "创建"));
            // A member's name on the add page shows it has loaded its list before the name is
            // typed.
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerAddPage && app.Describe(app.CurrentPage).Contains("王芳"));
            var add = app.CurrentPage;
            app.Run(() =>
            {
                Views(add).OfType<Entry>().First(e => e.Placeholder == "群组名称").Text = name;
                Press(add, "创建组");
            });
            // The count in brackets is the group's members: a new group has only its creator, so
            // "(1)".
            app.WaitFor(() => app.CurrentPage == manager && app.Describe(manager).Contains(name + "(1)"));
            Assert.True(screen.Shows("[alert] 信息: 已经成功创建了组！"));
            // The store is shared with the server the app calls, so tests read and write it only
            // under its lock.
            lock (app.Store)
                Assert.Contains(app.Store.Rows("ChatGroups"), g => g.S("GroupName") == name && g.I("UserId") == 1 && g.I("Lb") == 4 && g.S("OwnKey") == "1");
            // back in the circle, the user pulls the groups to refresh: the circle pages of earlier sign-ins, still
            // subscribed, race the tab to put the new group in the shared cache, and the one that finds it there adds none
            app.Run(() => manager.Navigation.PopAsync());
            // Executing the list's RefreshCommand stands for the user's pull to refresh.
            app.Run(() => circle.Children[0].FindByName<ListView>("ListChatGroupView").RefreshCommand.Execute(null));
            app.WaitFor(() => app.Describe(circle).Contains(name + "(1)"));
        }

        [Fact]
        public void TheStudentFindsATeacherAndMakesHimAFriend()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var circle = ShowCircle(app);
            // Removing any earlier friendship row lets the add step create one afresh, so the test
            // can run again against the same store.
            lock (app.Store)
                app.Store.Remove("Friends", f => f.I("UserId") == 2 && f.I("FriendUserId") == 1);
            // The circle's second tab holds the friend list.
            app.Run(() => circle.CurrentPage = circle.Children[1]);
            app.WaitFor(() => app.CurrentPage is TeachingFriendListPage && app.Describe(app.CurrentPage).Contains("张丽"));
            var friends = app.CurrentPage;
            // TapRow taps the row whose bound item matches the predicate, here by the user's Name.
            app.Run(() => TapRow<view_Jiguang_User>(Views(friends).OfType<ListView>().First(), u => u.Name == "张丽"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleFriendPage && app.Describe(app.CurrentPage).Contains("张丽"));
            // The friend page is closed again so the list's own toolbar can be used.
            app.Run(() => app.CurrentPage.Navigation.PopAsync());
            app.Run(() => Toolbar(friends, "添加"));
            // the user searches once the page has listed his friends
            app.WaitFor(() => app.CurrentPage is TeachingCircleFriendAddPage page && page.BindingContext is ViewModels.ViewModelBase vm && vm.FirstLoad && !vm.IsMoreBusy);
            var add = app.CurrentPage;
            // online, the page shows no offline banner
            Assert.DoesNotContain("需要连接网络！", app.Describe(add));
            app.Run(() =>
            {
                var search = add.FindByName<SearchBar>("TxtSearch");
                search.Text = "王";
                // Setting Text alone does not raise the search; OnSearchButtonPressed does, as the
                // keyboard's search key would.
                search.OnSearchButtonPressed();
            });
            app.WaitFor(() => app.Describe(add).Contains("王芳"));
            // Tapping a search result makes the friend and returns to the friend list, which the
            // next wait checks.
            app.Run(() => TapRow<view_Jiguang_User>(add.FindByName<ListView>("FriendListView"), u => u.Name == "王芳"));
            app.WaitFor(() => app.CurrentPage == friends && app.Describe(friends).Contains("王芳"));
            // The friendship is stored already agreed, not as a pending request.
            lock (app.Store)
                Assert.Contains(app.Store.Rows("Friends"), f => f.I("UserId") == 2 && f.I("FriendUserId") == 1 && f.B("IsAgreed"));
        }

        [Fact]
        public void AUserSearchesHisFriendsByName()
        {
            // Friend rows for user 5 are added only when missing, so repeated runs do not stack
            // duplicates.
            lock (app.Store)
                foreach (var friend in new[] { 2, 3 })
                    if (!app.Store.Rows("Friends").Any(f => f.I("UserId") == 5 && f.I("FriendUserId") == friend))
                        app.Store.Add("Friends", "FriendId", new JsonObject { ["UserId"] = 5, ["FriendUserId"] = friend, ["IsAgreed"] = true });
            AccountSteps.SignInAs(app, "teacher2", "teach456");
            var circle = ShowCircle(app);
            app.Run(() => circle.CurrentPage = circle.Children[1]);
            app.WaitFor(() => app.CurrentPage is TeachingFriendListPage && app.Describe(app.CurrentPage).Contains("张丽"));
            app.Run(() => TapRow<view_Jiguang_User>(Views(app.CurrentPage).OfType<ListView>().First(), u => u.Name == "张丽"));
            // Waiting for both names and an idle view model means the later search is compared
            // with a full list; an unloaded list would pass the DoesNotContain check by itself.
            app.WaitFor(() => app.CurrentPage is TeachingCircleFriendPage page && app.Describe(page).Contains("李明") && app.Describe(page).Contains("张丽") && !((ViewModels.BaseViewModel)page.BindingContext).IsBusy);
            var friends = app.CurrentPage;
            app.Run(() =>
            {
                var search = friends.FindByName<SearchBar>("TxtSearch");
                search.Text = "张";
                search.OnSearchButtonPressed();
            });
            // The result is read only once the search has finished, i.e. the view model is no
            // longer busy.
            app.WaitFor(() => !((ViewModels.BaseViewModel)friends.BindingContext).IsBusy);
            var shown = app.Describe(friends);
            Assert.Contains("张丽", shown);
            Assert.DoesNotContain("李明", shown);
        }

        // Opens the chat of class group 1 from the group list.
        TeachingCircleChatPage ClassChat(TeachingCircleTabbedPage circle)
        {
            // The class group row, with its three members, must be listed before GroupChat looks
            // it up by GroupId 1.
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班(3)"));
            return GroupChat(1);
        }

        // Opens the chat of a group from the group list.
        TeachingCircleChatPage GroupChat(long group)
        {
            // The cast throws if the current page is not the group list, so callers must show the
            // circle's first tab first.
            var groups = (TeachingCircleChatGroupPage)app.CurrentPage;
            // Row gives the cell of the item with that GroupId, and the first Label in it is
            // tapped, as a finger on the row's text would be.
            app.Run(() => Tap(Views(Row<View_Chat_UserInGroup>(groups.FindByName<ListView>("ListChatGroupView"), g => g.GroupId == group)).OfType<Label>().First()));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatPage);
            return (TeachingCircleChatPage)app.CurrentPage;
        }

        [Fact]
        public void PullingTheChatLoadsTheOlderMessagesInTheOrderTheyWereSent()
        {
            var name = NewName("数学组");
            // OwnGroup writes the group straight into the store, so the app knows nothing of it
            // until its list is loaded again.
            var group = OwnGroup(name);
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            var circle = ShowCircle(app);
            // SendRefreshing starts the list's pull-to-refresh, reloading the groups so the seeded
            // one appears.
            app.Run(() => ((IListViewController)circle.Children[0].FindByName<ListView>("ListChatGroupView")).SendRefreshing());
            app.WaitFor(() => app.Describe(circle).Contains(name + "(1)"));
            var chat = GroupChat(group);
            app.WaitFor(() => chat.FindByName<Editor>("MsgText").IsEnabled);
            // more texts than a page of the chat's history holds (10)
            var tag = Guid.NewGuid().ToString("N").Substring(0, 4);
            // 13 texts, "第1题 tag" to "第13题 tag"; the space before the tag keeps "第1题 tag" from
            // being found inside "第10题 tag".
            var texts = Enumerable.Range(1, 13).Select(i => $"第{i}题 {tag}").ToArray();
            foreach (var text in texts)
            {
                app.Run(() =>
                {
                    chat.FindByName<Editor>("MsgText").Text = text;
                    Press(chat, "发送");
                });
                app.WaitFor(() => string.IsNullOrEmpty(chat.FindByName<Editor>("MsgText").Text));
            }
            app.Run(() => chat.Navigation.PopAsync());
            app.WaitFor(() => app.CurrentPage == circle.Children[0]);
            // Reopening shows only the newest page: of 13 texts the newest 10 are indexes 3 to 12,
            // so indexes 0 to 2 stay hidden until the pull.
            chat = GroupChat(group);
            // the chat opens on the newest page; the user pulls it down for the older texts
            app.WaitFor(() => texts.Skip(3).All(app.Describe(chat).Contains) && !((ViewModels.BaseViewModel)chat.BindingContext).IsBusy);
            Assert.DoesNotContain(texts[2], app.Describe(chat));
            app.Run(() => ((IListViewController)chat.FindByName<ListView>("MessagesListView")).SendRefreshing());
            app.WaitFor(() => texts.All(app.Describe(chat).Contains));
            var page = app.Describe(chat);
            // Every text is present after the wait above, so no position is -1; ordering by
            // position must give back the sending order, oldest first.
            Assert.Equal(texts, texts.OrderBy(t => page.IndexOf(t)));
        }

        // A student may write to a teacher, not to another student (the chat setting the server gives allows no student to student
        // chat).
        [Theory]
        [InlineData("王芳", true)]
        [InlineData("张丽", false)]
        public void AStudentWritesToAMemberOfHisGroupWhoTeaches(string member, bool allowed)
        {
            var chat = MemberChat("student1", "study123", member);
            var editor = app.Run(() => chat.FindByName<Editor>("MsgText"));
            // The wait alone would pass at once while the editor is still disabled during loading.
            app.WaitFor(() => editor.IsEnabled == allowed);
            // The pause lets a late change of IsEnabled happen, so a refused chat that enables its
            // editor later still fails the check below.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(allowed, app.Run(() => editor.IsEnabled));
            if (!allowed)
                return;
            var text = "王老师，这道题我不会 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            app.Run(() =>
            {
                editor.Text = text;
                Press(chat, "发送");
            });
            app.WaitFor(() => app.Describe(chat).Contains(text));
            // the teacher opens her chat with him and finds it there
            chat = MemberChat("teacher1", "teach123", "李明");
            app.WaitFor(() => app.Describe(chat).Contains(text));
        }

        // Signs in and opens the chat with a member of the class's group, from the group's members.
        TeachingCircleChatPage MemberChat(string user, string password, string member)
        {
            AccountSteps.SignInAs(app, user, password);
            var chat = ClassChat(ShowCircle(app));
            // The 成员 item is added to the chat's toolbar later, and Toolbar is only called once it
            // exists.
            app.WaitFor(() => chat.ToolbarItems.Any(t => t.Text == "成员"));
            app.Run(() => Toolbar(chat, "成员"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupMemberPage && app.Describe(app.CurrentPage).Contains(member));
            var members = app.CurrentPage;
            app.Run(() => TapRow<view_Chat_UserInGroup_User>(members.FindByName<ListView>("ListUserView"), u => u.Name == member));
            // The member chat is also a TeachingCircleChatPage, so its Title is what tells it from
            // the group chat.
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatPage page && page.Title == member);
            return (TeachingCircleChatPage)app.CurrentPage;
        }

        // A group of teacher1's class (or of the unit lb, ownKey) that he made earlier, with him in it as its manager: the
        // server's rows.
        long OwnGroup(string name, int lb = 4, string ownKey = "1")
        {
            lock (app.Store)
            {
                var group = new JsonObject { ["GroupName"] = name, ["Description"] = "", ["Lb"] = lb, ["OwnKey"] = ownKey, ["UserId"] = 1, ["CreateDate"] = "2024-09-20T08:00:00", ["IsVisible"] = true };
                // Add returns the new row's id for the given key column, which the caller uses to
                // find the group again.
                var id = app.Store.Add("ChatGroups", "GroupId", group);
                // The Jiguang id is derived from the new id, so every seeded group gets its own.
                group["JiguangGroupId"] = 20000000 + id;
                // The creator is made an agreed member and the manager, so the group shows one
                // member.
                app.Store.Add("GroupMembers", "UserInGroupId", new JsonObject { ["GroupId"] = id, ["UserId"] = 1, ["IsAgreed"] = true, ["IsManager"] = true, ["CreateDate"] = "2024-09-20T08:00:00" });
                return id;
            }
        }

        // Opens the group manager and in it the edit page of teacher1's group name.
        Page Manage(string name)
        {
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            ShowCircle(app);
            app.Run(() => Toolbar(app.CurrentPage, "管理群"));
            // The seeded group with one member shows the manager has loaded the group.
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerPage && app.Describe(app.CurrentPage).Contains(name + "(1)"));
            app.Run(() => TapRow<View_Chat_Group>(app.CurrentPage.FindByName<ListView>("GroupListView"), g => g.GroupName == name));
            // A member's name on the edit page shows it has loaded the group's members.
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerEditPage && app.Describe(app.CurrentPage).Contains("王芳"));
            return app.CurrentPage;
        }

        /// <summary>
        /// E.g. "书法组" becomes "书法组a1b2c3".
        /// </summary>
        static string NewName(string name) => name + Guid.NewGuid().ToString("N").Substring(0, 6);

        [Fact]
        public void TheOwnerRenamesHisGroup()
        {
            var name = NewName("书法组");
            var id = OwnGroup(name);
            var edit = Manage(name);
            using var screen = new ScreenLog();
            var entry = app.Run(() => Views(edit).OfType<Entry>().First(e => e.Text == name));
            // an empty name is refused; the user corrects it and saves again
            app.Run(() =>
            {
                // An empty name is pressed first; the alert must appear while the page stays open.
                entry.Text = "";
                Press(edit, "更新");
            });
            app.WaitFor(() => screen.Shows("[alert] 信息: 组名不能为空！"));
            app.Run(() =>
            {
                // Appending "二" gives a name that differs from the stored one, so the store check
                // proves the update.
                entry.Text = name + "二";
                Press(edit, "更新");
            });
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerPage && app.Describe(app.CurrentPage).Contains(name + "二(1)"));
            Assert.True(screen.Shows("[alert] 信息: 已经成功更新了组！"));
            lock (app.Store)
                Assert.Equal(name + "二", app.Store.Find("ChatGroups", "GroupId", id).S("GroupName"));
        }

        [Fact]
        public void TheOwnerAddsAStudentOfHisSchoolToHisGroup()
        {
            var name = NewName("合唱团");
            var id = OwnGroup(name);
            var edit = Manage(name);
            app.Run(() => Press(edit, "添加成员"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerAddMemberPage && app.Describe(app.CurrentPage).Contains("李明"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerAddMemberPage && app.Describe(app.CurrentPage).Contains("李明"));
            var add = app.CurrentPage;
            // The ImageTap in the student's row is the add control; tapping the row itself is not
            // what is tested.
            app.Run(() => Tap(Views(Row<UserAllInfo_Ext>(add.FindByName<ListView>("ListUserView"), u => u.Name == "李明")).OfType<XamControls.ImageTap>().First()));
            app.WaitFor(() =>
            {
                // The lock is taken inside the lambda, so each poll of WaitFor reads the store
                // while the server may be writing it.
                lock (app.Store)
                    return app.Store.Rows("GroupMembers").Any(m => m.I("GroupId") == id && m.I("UserId") == 2 && m.B("IsAgreed"));
            });
            // After the pop, the edit page must show the new member.
            app.Run(() => add.Navigation.PopAsync());
            app.WaitFor(() => app.CurrentPage == edit && app.Describe(edit).Contains("李明"));
        }

        // The name he typed and the group's own unit (his school, not the first of the units he may make groups for) stay
        // when he comes back from adding members.
        [Fact]
        public void TheOwnersUnsavedNameStaysWhileHeAddsMembers()
        {
            var name = NewName("美术组");
            // Unit kind 3 and key "S01" instead of the defaults, so the page must show the group's
            // own unit rather than a default one.
            OwnGroup(name, 3, "S01");
            var edit = Manage(name);
            var entry = app.Run(() => Views(edit).OfType<Entry>().First(e => e.Text == name));
            Assert.Equal("东城实验小学", app.Run(() => Unit(edit)));
            app.Run(() =>
            {
                entry.Text = name + "二";
                // The changed name is not saved; 添加成员 is pressed straight after.
                Press(edit, "添加成员");
            });
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerAddMemberPage && app.Describe(app.CurrentPage).Contains("李明"));
            app.Run(() => app.CurrentPage.Navigation.PopAsync());
            app.WaitFor(() => app.CurrentPage == edit);
            // The pause lets any work the edit page does on becoming current again finish before
            // the name and unit are read.
            System.Threading.Thread.Sleep(500);
            Assert.Equal(name + "二", app.Run(() => entry.Text));
            Assert.Equal("东城实验小学", app.Run(() => Unit(edit)));
        }

        // The unit shown on a group's edit page, beside 所属单位.
        static string Unit(Page edit) => Views(edit).OfType<Label>().SkipWhile(l => l.Text != "所属单位").ElementAt(1).Text;

        // Nothing is deleted unless the owner confirms.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheOwnerDeletesHisGroupOnceHeConfirms(bool confirm)
        {
            var name = NewName("棋社");
            var id = OwnGroup(name);
            var edit = Manage(name);
            // The answer is set before the press, so the confirmation dialog takes it.
            Xamarin.Forms.Platform.Android.Platform.NextAlertAnswer = confirm;
            app.Run(() => Press(edit, "删除"));
            if (confirm)
                app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerPage && !app.Describe(app.CurrentPage).Contains(name));
            else
                System.Threading.Thread.Sleep(300);
            lock (app.Store)
                Assert.Equal(!confirm, app.Store.Find("ChatGroups", "GroupId", id) != null);
        }

        // A new group needs a name of at most 50 characters; after a refused name the user corrects it and creates the group.
        [Theory]
        [InlineData("", "组名不能为空！")]
        [InlineData("一二三四五六七八九十一二三四五六七八九十一二三四五六七八九十一二三四五六七八九十一二三四五六七八九十一", "组名不能超过50字！")]
        public void ANewGroupsNameIsChecked(string name, string alert)
        {
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            ShowCircle(app);
            app.Run(() => Toolbar(app.CurrentPage, "管理群"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerPage);
            app.Run(() => Toolbar(app.CurrentPage, "创建"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerAddPage && app.Describe(app.CurrentPage).Contains("王芳"));
            var add = app.CurrentPage;
            using var screen = new ScreenLog();
            // The group count before the attempt shows a refused name adds no row.
            int groups;
            lock (app.Store)
                groups = app.Store.Rows("ChatGroups").Count();
            app.Run(() =>
            {
                // The name box is found by its placeholder, as the page has no named Entry to look
                // up.
                Views(add).OfType<Entry>().First(e => e.Placeholder == "群组名称").Text = name;
                Press(add, "创建组");
            });
            app.WaitFor(() => screen.Shows("[alert] 信息: " + alert));
            // A refused name leaves the user on the add page to correct it.
            Assert.Equal(add, app.CurrentPage);
            lock (app.Store)
                Assert.Equal(groups, app.Store.Rows("ChatGroups").Count());
            // A fresh valid name then proves the same page still creates the group.
            var valid = NewName("读书会");
            app.Run(() =>
            {
                Views(add).OfType<Entry>().First(e => e.Placeholder == "群组名称").Text = valid;
                Press(add, "创建组");
            });
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupManagerPage && app.Describe(app.CurrentPage).Contains(valid + "(1)"));
            lock (app.Store)
                Assert.Contains(app.Store.Rows("ChatGroups"), g => g.S("GroupName") == valid);
        }

        // A member leaves a group from his group list (its row's 移除); the owner may not leave his own.
        [Theory]
        [InlineData(4, true)]
        [InlineData(1, false)]
        public void AMemberLeavesAGroupButNotItsOwner(int owner, bool leaves)
        {
            var name = NewName("教研组");
            long group;
            lock (app.Store)
            {
                // The owner varies: user 4 in the first case, user 1, the signed-in teacher, in
                // the second.
                var row = new JsonObject { ["GroupName"] = name, ["Description"] = "", ["Lb"] = 3, ["OwnKey"] = "S01", ["UserId"] = owner, ["CreateDate"] = "2024-09-20T08:00:00", ["IsVisible"] = true };
                group = app.Store.Add("ChatGroups", "GroupId", row);
                row["JiguangGroupId"] = 20000000 + group;
                // Both users join as agreed members, and the owner is the manager.
                foreach (var user in new[] { 1, 4 })
                    app.Store.Add("GroupMembers", "UserInGroupId", new JsonObject { ["GroupId"] = group, ["UserId"] = user, ["IsAgreed"] = true, ["IsManager"] = user == owner, ["CreateDate"] = "2024-09-20T08:00:00" });
            }
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            var circle = ShowCircle(app);
            var groups = (TeachingCircleChatGroupPage)app.CurrentPage;
            var list = app.Run(() => groups.FindByName<ListView>("ListChatGroupView"));
            // SendRefreshing reloads the groups so the seeded one appears.
            app.Run(() => ((IListViewController)list).SendRefreshing());
            // the row is taken once the list has been loaded again (a load that ends after the tap puts the group back)
            app.WaitFor(() => app.Describe(circle).Contains(name + "(2)") && !((ViewModels.BaseViewModel)groups.BindingContext).IsBusy);
            using var screen = new ScreenLog();
            // The row's cell is a ViewCell; activating its 移除 context action stands for picking it
            // from the row's menu.
            app.Run(() => ((IMenuItemController)((ViewCell)Row<View_Chat_UserInGroup>(list, g => g.GroupId == group)).ContextActions.First(m => m.Text == "移除")).Activate());
            if (leaves)
                app.WaitFor(() => !app.Describe(circle).Contains(name));
            else
                app.WaitFor(() => screen.Shows("[alert] 信息: 不能移除群组创建者！"));
            lock (app.Store)
                Assert.Equal(!leaves, app.Store.Rows("GroupMembers").Any(m => m.I("GroupId") == group && m.I("UserId") == 1));
        }
    }
}
