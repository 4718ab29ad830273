// Informs: list, detail, reply; composing informs; question results, replies, gathered data.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Server;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Pages;
using ZenreVia.ViewModels;
using static ZenreVia.Tests.CircleSteps;

namespace ZenreVia.Tests
{
    /// <summary>
    /// UI tests that drive the app through informs, which are notices sent to a chat group or to no
    /// group. They cover students opening and signing for informs, teachers composing each kind of
    /// inform and reading who answered, and owners answering join requests. Most tests first seed
    /// rows into the shared server store, then sign in with AccountSteps.SignInAs and move through
    /// pages with the CircleSteps helpers. They then wait until the screen text, a view model or a
    /// server row changes. Sent and JoinRequest build the Informs and InformTos rows, Copy reads
    /// back one recipient's row, and Compose opens a compose page for class group 1. Every read or
    /// write of app.Store in this class holds lock(app.Store), because the app and its server run
    /// on other threads.
    /// </summary>
    [Collection("App")]
    public class InformTests
    {
        /// <summary>
        /// The fixture is shared by every test class in the "App" collection. Signed-in users,
        /// store rows and pages therefore carry over from test to test, which is why each test
        /// signs in and finds its own rows by a unique text or id.
        /// </summary>
        readonly AppFixture app;

        /// <summary>
        /// xUnit passes in the collection's single fixture instance.
        /// </summary>
        public InformTests(AppFixture app)
        {
            this.app = app;
        }

        // An inform that teacher1 sent to class group 1 (李明 and 张丽), to be signed for: the server's rows, as Inform/Add stores them.
        long Sent(string text, JsonArray files = null)
        {
            lock (app.Store)
            {
                // Add returns the new row's id, which links the recipient rows. InformLb 1 with an
                // ActionJson that has only an accept label makes this an inform to be signed for.
                // The content is stored as a JSON string, and a null files argument is written as
                // "Files":null.
                var id = app.Store.Add("Informs", "InformId", new JsonObject
                {
                    ["SendUserId"] = 1, ["GroupId"] = 1, ["InformLb"] = 1, ["OtherId"] = 0, ["ActionJson"] = "{\"AcceptText\":\"签收\",\"CancelText\":\"\",\"WaitText\":\"\"}",
                    ["InformToJson"] = "{\"ToGroupType\":5,\"ChatGroupId\":1,\"GroupName\":\"三年级二班\",\"Members\":[]}",
                    ["InformContentJson"] = new JsonObject { ["ContentText"] = text, ["Files"] = files }.ToJsonString(), ["CreateDate"] = DateTime.UtcNow.ToString("o")
                });
                // Users 1, 2 and 3 are the sender and the group's two students. Only the sender's
                // copy starts read, so each student sees it as unread.
                foreach (var user in new[] { 1, 2, 3 })
                    app.Store.Add("InformTos", "InformToId", new JsonObject { ["InformId"] = id, ["UserId"] = user, ["IsRead"] = user == 1, ["IsReply"] = false, ["ReplyResult"] = 0 });
                return id;
            }
        }

        JsonObject Copy(long informId, int userId)
        {
            // The row is copied inside the lock, so callers can read it after the lock is
            // released. First throws if that recipient has no row.
            lock (app.Store)
                return app.Store.Rows("InformTos").First(t => t.I("InformId") == informId && t.I("UserId") == userId).Copy();
        }

        [Fact]
        public void TheStudentOpensAPushedInformAndSignsForIt()
        {
            // The short random suffix makes the text unique, so the waits below cannot match an
            // inform left by an earlier test.
            var text = "周五春游，请带午餐 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var id = Sent(text);
            AccountSteps.SignInAs(app, "student1", "study123");
            var circle = ShowCircle(app);
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班"));
            // This simulates tapping a notification. The extras carry the group, the inform id and
            // its kind, and GroupId 1 should open that group's informs.
            Push("NOTIFICATION_OPENED", $"{{\"GroupId\":1,\"InformId\":{id},\"InformLb\":1}}");
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains(text));
            var informs = app.CurrentPage;
            Assert.Equal("三年级二班", app.Run(() => informs.Title));
            var row = app.Run(() => Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == id));
            app.Run(() => Press(row, "签收"));
            // The signed-in student's copy is user 2's row. The test waits on the server's row
            // rather than the screen, because the reply reaches the store asynchronously.
            app.WaitFor(() => Copy(id, 2).B("IsReply"));
            // ReplyResult 1 is what the accept button records; the join-request theory below
            // expects 0 for the refuse button.
            Assert.Equal(1, Copy(id, 2).I("ReplyResult"));
            // Once the inform is answered, its sign-for button label no longer appears anywhere on
            // the page.
            app.WaitFor(() => !app.Describe(informs).Contains("签收"));
        }

        // A link attached as the teacher typed it, without "http://", does nothing when tapped: the informs stay on screen.
        [Fact]
        public void ALinkWithoutItsSchemeTappedLeavesTheInformsOnScreen()
        {
            var text = "课外阅读推荐 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            // FileType.Url with a URL that has no scheme. Both the link text and FileName are the
            // bare host, and the tap below looks the label up by that text.
            var id = Sent(text, new JsonArray(new JsonObject { ["FileType"] = (int)Models.Inform.FileType.Url, ["FileUrl"] = "www.example.com", ["FileName"] = "www.example.com", ["Icon"] = "fileWebPage.png", ["Length"] = 0 }));
            var informs = Informs(app, "student1", "study123");
            app.WaitFor(() => app.Describe(informs).Contains(text));
            // From here until the test ends, everything written to the console is captured. A
            // crash on the app's loop would therefore show up as FATAL EXCEPTION.
            using var screen = new ScreenLog();
            app.Run(() => Tap(Views(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == id)).OfType<Label>().First(l => l.Text == "www.example.com")));
            // Tapping the link must not navigate anywhere: the same page object stays current.
            Assert.Equal(informs, app.CurrentPage);
            Assert.Contains(text, app.Describe(informs));
            Assert.False(screen.Shows("FATAL EXCEPTION"));
        }

        // The lines the page shows.
        System.Collections.Generic.List<string> Lines(Page page) => app.Describe(page).Split(Environment.NewLine).Select(l => l.Trim()).ToList();

        // The unread informs of class group 1 that the informs tab shows beside its name (none: "").
        string Unread(Page tab)
        {
            // This takes the first trimmed line after the group's name. For example, the lines
            // "三年级二班", "2" give "2", while a following line that is not a number gives "".
            var next = Lines(tab).SkipWhile(l => l != "三年级二班").Skip(1).FirstOrDefault() ?? "";
            return int.TryParse(next, out _) ? next : "";
        }

        // The informs from the circle: 通知 lists the student's groups with their unread informs; an inform signed for there is
        // one fewer, on the launcher badge too; signed out, the tab says so.
        [Fact]
        public void TheStudentSignsForAnInformFromHisGroupsInTheInformsTab()
        {
            var text = "周三交作业本 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var id = Sent(text);
            long unread;
            // This counts user 2's unread copies in group 1, including the one just sent, so the
            // count is at least 1. It is counted before sign-in so the tab's number can be
            // compared with it.
            lock (app.Store)
                unread = app.Store.Rows("InformTos").Count(t => t.I("UserId") == 2 && !t.B("IsRead") && app.Store.Find("Informs", "InformId", t.I("InformId")).I("GroupId") == 1);
            AccountSteps.SignInAs(app, "student1", "study123");
            var circle = ShowCircle(app);
            // Assigning CurrentPage switches the circle to the informs tab, and the assignment's
            // value is that tab.
            var tab = app.Run(() => circle.CurrentPage = circle.Children.Single(p => p.Title == "通知"));
            app.WaitFor(() => Unread(tab) == unread.ToString());
            // The launcher badge count is read before signing, so the test can check that it drops
            // by exactly one.
            var badge = app.Run(() => ME.Leolin.Shortcutbadger.ShortcutBadger.Count);
            // Selecting group 1's item in the tab's CollectionView is what opens that group's
            // informs.
            app.Run(() => Views(tab).OfType<CollectionView>().Single().SelectedItem = ((TeachingCircleInformViewModel)tab.BindingContext).InformGroupList.Single(g => g.GroupId == 1));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains(text));
            var informs = app.CurrentPage;
            Assert.Equal("三年级二班", app.Run(() => informs.Title));
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == id), "签收"));
            app.WaitFor(() => Copy(id, 2).B("IsReply"));
            app.Run(() => informs.Navigation.PopAsync());
            // After the sign, the group's unread number drops by one. For example, 3 becomes "2",
            // while 1 becomes "", because the tab shows no number at zero.
            app.WaitFor(() => app.CurrentPage == tab && Lines(tab).Contains("三年级二班") && Unread(tab) == (unread > 1 ? (unread - 1).ToString() : ""));
            Assert.Equal(badge - 1, app.Run(() => ME.Leolin.Shortcutbadger.ShortcutBadger.Count));

            // OpenSignIn waits until the user is signed out. Popping its page then returns to the
            // circle as a signed-out user.
            var login = AccountSteps.OpenSignIn(app);
            app.Run(() => login.Navigation.PopAsync());
            circle = ShowCircle(app);
            tab = app.Run(() => circle.CurrentPage = circle.Children.Single(p => p.Title == "通知"));
            // A signed-out user must see the not-signed-in message with a sign-in button, and
            // neither the group list nor the empty-groups message.
            app.WaitFor(() => Lines(tab).Contains("对不起，你还没有登录泰微课！") && Lines(tab).Contains("登录") && !Lines(tab).Contains("三年级二班") && !Lines(tab).Contains("暂时没有所属的群组！"));
        }

        // Opens the compose page of an inform kind for class group 1 from the group list's inform button.
        Page Compose(string kind)
        {
            // Compose signs in as the teacher, so every test that calls it starts from a fresh
            // RootPage.
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            var circle = ShowCircle(app);
            // "(3)" after the group name waits until the member count has loaded, not just the
            // name.
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班(3)"));
            var groups = (TeachingCircleChatGroupPage)app.CurrentPage;
            // The inform button shows an action sheet. Setting the next choice beforehand answers
            // it with the requested kind without a dialog on screen.
            Acr.UserDialogs.UserDialogs.NextActionSheetChoice = kind;
            // The first ImageTap inside group 1's row is the inform button.
            app.Run(() => Tap(Views(Row<Models.View_Chat_UserInGroup>(groups.FindByName<ListView>("ListChatGroupView"), g => g.GroupId == 1)).OfType<XamControls.ImageTap>().First()));
            // Any page other than the group list means the compose page has been pushed.
            app.WaitFor(() => app.CurrentPage != groups);
            return app.CurrentPage;
        }

        [Fact]
        public void TheTeacherSendsAnInformToHisClass()
        {
            var text = "下周一升旗仪式 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var page = Compose("一般通知");
            Assert.IsType<TeachingCircleInformAddGeneralPage>(page);
            app.Run(() =>
            {
                Views(page).OfType<Editor>().First().Text = text;
                Toolbar(page, "发送");
            });
            // Returning to the group list is how the test knows the send has finished.
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupPage);
            lock (app.Store)
            {
                var inform = app.Store.Rows("Informs").Single(i => (i.S("InformContentJson") ?? "").Contains(text));
                // Store numbers read back as long, hence 1L. The expected values are sender 1,
                // group 1 and kind 1, a general inform.
                Assert.Equal((1L, 1L, 1L), (inform.I("SendUserId"), inform.I("GroupId"), inform.I("InformLb")));
                // The teacher's own copy is included, so the recipients are the sender and both
                // students.
                Assert.Equal(new long[] { 1, 2, 3 }, app.Store.Rows("InformTos").Where(t => t.I("InformId") == inform.I("InformId")).Select(t => t.I("UserId")).OrderBy(u => u));
            }
        }

        [Fact]
        public void TheTeacherSeesWhoAnsweredHisQuestionsAndHow()
        {
            var informs = Informs(app, "teacher1", "teach123");
            // A kind 4 inform with OtherId 1 is the question task seeded in the store before the
            // tests.
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformLb == 4 && i.OtherId == 1), "答题情况"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformAddQuestionResultPage && app.Describe(app.CurrentPage).Contains("李明"));
            var results = app.CurrentPage;
            var answer = app.Run(() => Views(Row<Models.Inform.StudentTeacherQuestionAnswer>(results.FindByName<ListView>("ListQaView"), a => a.Name == "李明")).OfType<Label>().Select(l => l.Text).ToList());
            // Only the labels reading "3" or "1" are kept, and they must appear in this order in
            // the student's row.
            Assert.Equal(new[] { "3", "1" }, answer.Where(t => t == "3" || t == "1"));
            // This button switches the list to students who have not done the questions, and the
            // other student should then appear.
            app.Run(() => Press(results, "未做"));
            app.WaitFor(() => app.Describe(results).Contains("张丽"));
        }

        // The owner answers a join request in his informs (those of no group): 同意 adds the applicant to the group, 拒绝 does
        // not; the applicant's copy is answered too.
        [Theory]
        [InlineData("同意", 1)]
        [InlineData("拒绝", 0)]
        public void TheOwnerAnswersARequestToJoinHisGroup(string answer, int result)
        {
            // This seeds a fresh group and a pending request, so each InlineData case answers its
            // own request.
            var (group, id) = JoinRequest();
            var row = OpenRequest(id);
            app.Run(() => Press(row, answer));
            // User 5 is the applicant. The owner's answer must also mark the applicant's copy as
            // replied.
            app.WaitFor(() => Copy(id, 5).B("IsReply"));
            // The accept button records 1 and the refuse button records 0, as the InlineData pairs
            // state.
            Assert.Equal(result, Copy(id, 5).I("ReplyResult"));
            lock (app.Store)
                Assert.Equal(result == 1, app.Store.Rows("GroupMembers").Any(m => m.I("GroupId") == group && m.I("UserId") == 5));
            var request = (InformVm)row.BindingContext;
            // The row's view model shows the chosen label and stops waiting for a reply.
            app.WaitFor(() => request.ResultText == answer && !request.IsNotReply);
        }

        // teacher2's request to join a new group of teacher1's, as Utility.ApplyforAddGroupAsync sends it and the server stores it.
        (long group, long id) JoinRequest()
        {
            long group, id;
            lock (app.Store)
            {
                // A random suffix keeps group names unique across runs against the shared store.
                var name = "书法组" + Guid.NewGuid().ToString("N").Substring(0, 4);
                var groupRow = new JsonObject { ["GroupName"] = name, ["Description"] = "", ["Lb"] = 4, ["OwnKey"] = "1", ["UserId"] = 1, ["CreateDate"] = "2024-09-20T08:00:00", ["IsVisible"] = true };
                group = app.Store.Add("ChatGroups", "GroupId", groupRow);
                // JiguangGroupId is derived from the id that Add returns, so it can only be set on
                // the row object after Add.
                groupRow["JiguangGroupId"] = 20000000 + group;
                // The owner is added as an agreed manager of his own group.
                app.Store.Add("GroupMembers", "UserInGroupId", new JsonObject { ["GroupId"] = group, ["UserId"] = 1, ["IsAgreed"] = true, ["IsManager"] = true, ["CreateDate"] = "2024-09-20T08:00:00" });
                // GroupId 0 and InformLb 0 put the request among informs of no group. ActionJson
                // gives the accept, refuse and pending labels. InformToJson names the group and
                // lists the owner as its only member.
                id = app.Store.Add("Informs", "InformId", new JsonObject
                {
                    ["SendUserId"] = 5, ["GroupId"] = 0, ["InformLb"] = 0, ["OtherId"] = 0, ["ActionJson"] = "{\"AcceptText\":\"同意\",\"CancelText\":\"拒绝\",\"WaitText\":\"待审\"}",
                    ["InformToJson"] = $"{{\"ToGroupType\":5,\"ChatGroupId\":{group},\"GroupName\":\"{name}\",\"Members\":[{{\"UserId\":1}}]}}",
                    ["InformContentJson"] = $"{{\"ContentText\":\"赵强 申请加入群组：“{name}”。\"}}", ["CreateDate"] = DateTime.UtcNow.ToString("o")
                });
                // There are copies for the owner (1) and the applicant (5), and only the
                // applicant's starts read.
                foreach (var user in new[] { 1, 5 })
                    app.Store.Add("InformTos", "InformToId", new JsonObject { ["InformId"] = id, ["UserId"] = user, ["IsRead"] = user == 5, ["IsReply"] = false, ["ReplyResult"] = 0 });
            }
            return (group, id);
        }

        // teacher1 signs in and taps the push of join request id, which opens his informs; gives back the request's row.
        Cell OpenRequest(long id)
        {
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            var circle = ShowCircle(app);
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班"));
            // GroupId 0 in the push extras makes the app open the informs of no group, where the
            // request is listed.
            Push("NOTIFICATION_OPENED", $"{{\"GroupId\":0,\"InformId\":{id},\"InformLb\":0}}");
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains("赵强 申请加入群组"));
            return app.Run(() => Row<InformVm>(app.CurrentPage.FindByName<ListView>("InformListView"), i => i.InformId == id));
        }

        // The owner deleted the group (ChatGroup/Delete takes its rows) before he agrees to a request to join it: the server
        // refuses the answer, the app says so and the request still waits for it.
        [Fact]
        public void AnAnswerTheServerRefusesLeavesTheRequestWaiting()
        {
            var (group, id) = JoinRequest();
            lock (app.Store)
            {
                // The group row and its members are deleted before the owner opens the request, so
                // the server has no group to add the applicant to.
                app.Store.Remove("ChatGroups", g => g.I("GroupId") == group);
                app.Store.Remove("GroupMembers", m => m.I("GroupId") == group);
            }
            var row = OpenRequest(id);
            var request = (InformVm)row.BindingContext;
            using var screen = new ScreenLog();
            app.Run(() => Press(row, "同意"));
            // The wait ends either on the alert or on the request leaving its waiting state. This
            // way a wrong outcome fails the assertions below instead of timing out.
            app.WaitFor(() => screen.Shows("[alert] 错误: 服务器端暂时出现问题，请稍后再试！") || !request.IsNotReply);
            // The owner's copy must stay unanswered on the server.
            Assert.False(Copy(id, 1).B("IsReply"));
            // On screen the request must still wait, with an empty result text.
            Assert.Equal((true, ""), (request.IsNotReply, request.ResultText));
            Assert.True(screen.Shows("[alert] 错误: 服务器端暂时出现问题，请稍后再试！"));
        }

        [Fact]
        public void TheTeacherSeesWhoSignedForHisInform()
        {
            var informs = Informs(app, "teacher1", "teach123");
            // Inform 1 is a general inform seeded in the store before the tests.
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == 1), "签收情况"));
            // The reply page first lists those who have not signed, so the student who has signed
            // must be absent.
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformGeneralHasReplyPage && app.Describe(app.CurrentPage).Contains("张丽"));
            var replies = app.CurrentPage;
            Assert.DoesNotContain("李明", app.Describe(replies));
            // This switch shows those who have signed, so the two students' presence is swapped.
            app.Run(() => Press(replies, "已签收"));
            app.WaitFor(() => app.Describe(replies).Contains("李明") && !app.Describe(replies).Contains("张丽"));
        }

        // The one who has not signed for inform 1, 张丽, has no phone number: the teacher's SMS reminder (which the settings
        // allow in class groups here) reaches no one, and the app says so.
        [Fact]
        public void AnSmsReminderThatReachesNoOneSaysSo()
        {
            // This turns on SMS reminders in class groups for this test only. The finally block
            // turns them off again, because the store is shared with later tests.
            lock (app.Store)
                app.Store.Data["PublicSetting"]["SmsAllowTeacherGroup"] = 1;
            try
            {
                var informs = Informs(app, "teacher1", "teach123");
                app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == 1), "签收情况"));
                // The test waits for IsSms, so the SMS button is shown before it is tapped.
                app.WaitFor(() => app.CurrentPage is TeachingCircleInformGeneralHasReplyPage page && ((TeachingCircleInformGeneralHasReplyViewModel)page.BindingContext).IsSms);
                var replies = app.CurrentPage;
                using var screen = new ScreenLog();
                // The SMS button is the ImageTap whose file image is message.png.
                app.Run(() => Tap(Views(replies).OfType<XamControls.ImageTap>().First(i => ((FileImageSource)i.Source).File == "message.png")));
                app.WaitFor(() => screen.Shows("[alert] 错误: 短信发送失败！"));
            }
            finally
            {
                lock (app.Store)
                    app.Store.Data["PublicSetting"]["SmsAllowTeacherGroup"] = 0;
            }
        }

        [Fact]
        public void TheStudentFillsInTheDataHisTeacherGathers()
        {
            // "139" followed by eight random digits gives an eleven-digit number that is unlikely
            // to be in the store already.
            var phone = "139" + new Random().Next(10000000, 99999999);
            var informs = Informs(app, "student1", "study123");
            // A kind 5 inform with OtherId 1 is the seeded gathering. Tapping its title label
            // opens the form.
            app.Run(() => Tap(Views(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformLb == 5 && i.OtherId == 1)).OfType<Label>().First(l => l.Text == "家庭联系方式登记")));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformEditGatherDataPage && app.Describe(app.CurrentPage).Contains("李强"));
            var edit = app.CurrentPage;
            app.Run(() =>
            {
                Views(edit).OfType<Entry>().First(e => e.Placeholder == "联系电话").Text = phone;
                Toolbar(edit, "提交");
            });
            // Submitting returns to the informs page, which shows that the save has ended.
            app.WaitFor(() => app.CurrentPage == informs);
            lock (app.Store)
                Assert.Contains(phone, app.Store.Rows("GatherDataUsers").Single(u => u.I("GatherDataId") == 1 && u.I("UserId") == 2).S("DataResultJson"));
        }

        // An inform needs its text, and one to some members needs them picked.
        [Theory]
        [InlineData("", false, "你还没有填写通知内容！")]
        [InlineData("明天停课", true, "你选择了发给部分人员，但还没有指定！")]
        public void AnInformIsCheckedBeforeItIsSent(string text, bool someMembers, string alert)
        {
            var page = Compose("一般通知");
            using var screen = new ScreenLog();
            int informs;
            // The number of informs is counted before sending, so the test can show that a refused
            // send stores nothing.
            lock (app.Store)
                informs = app.Store.Rows("Informs").Count();
            app.Run(() =>
            {
                Views(page).OfType<Editor>().First().Text = text;
                if (someMembers)
                    page.FindByName<XamControls.RadioGroup>("SendRadioGroup").SelectedItem = ((TeachingCircleInformAddGeneralViewModel)page.BindingContext).SendUserLb[1];
                Toolbar(page, "发送");
            });
            // The check's message comes as an information alert, and the page must stay open with
            // no new inform stored.
            app.WaitFor(() => screen.Shows("[alert] 信息: " + alert));
            Assert.Equal(page, app.CurrentPage);
            lock (app.Store)
                Assert.Equal(informs, app.Store.Rows("Informs").Count());
        }

        [Fact]
        public void TheTeacherGathersDataFromHisClass()
        {
            var title = "校服尺码登记 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var page = Compose("信息采集");
            Assert.IsType<TeachingCircleInformAddGatherDataPage>(page);
            app.Run(() =>
            {
                Views(page).OfType<Editor>().First().Text = title;
                // Tapping the ImageTap bound to AddCommand adds an item to be gathered.
                Tap(Views(page).OfType<XamControls.ImageTap>().First(i => i.Command == ((TeachingCircleInformAddGatherDataViewModel)page.BindingContext).AddCommand));
            });
            app.Run(() =>
            {
                // The new item's Entry is looked up in a second Run, after the tap's command has
                // run.
                Views(page).OfType<Entry>().First(e => e.Placeholder == "填写项目名称").Text = "身高";
                Toolbar(page, "发送");
            });
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupPage);
            lock (app.Store)
            {
                var gather = app.Store.Rows("GatherDatas").Single(g => g.S("HeadTitle") == title);
                // GatherDataJson is an array of items, and the first one's Name is the name typed
                // above.
                Assert.Equal("身高", JsonNode.Parse(gather.S("GatherDataJson"))[0].S("Name"));
                // The inform of kind 5 points at the gathering through OtherId.
                var inform = app.Store.Rows("Informs").Single(i => i.I("InformLb") == 5 && i.I("OtherId") == gather.I("GatherDataId"));
                Assert.Equal(new long[] { 1, 2, 3 }, app.Store.Rows("InformTos").Where(t => t.I("InformId") == inform.I("InformId")).Select(t => t.I("UserId")).OrderBy(u => u));
            }
        }

        [Fact]
        public void TheTeacherSetsHisClassALearnTaskOnAChapter()
        {
            var title = "第二单元预习 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var doc = System.IO.Path.Combine(app.Home, "预习单.docx");
            // These are a few bytes written to a file under app.Home, for the file picker to
            // return below.
            System.IO.File.WriteAllBytes(doc, new byte[] { 0x50, 0x4B, 3, 4, 1, 2, 3 });
            var page = Compose("泰微学案");
            var learn = (TeachingCircleInformAddLearnViewModel)page.BindingContext;
            // This button opens the chapter trail, whose items the loop below taps one level at a
            // time.
            app.Run(() => Press(page, ">"));
            // down the chapter trail: a stage, a course, a chapter (and its sub-chapters) until one is the task's
            var toc = page.FindByName<ListView>("TocListView");
            // The loop goes one level deeper per pass until choosing a chapter sets TocId.
            while (app.Run(() => learn.TocId) == 0)
            {
                Models.TocPath first = null;
                // The test waits until loading is done and the list's first item differs from the
                // one tapped last. On the first pass first is null, so any item qualifies.
                app.WaitFor(() => !learn.IsBusy && learn.TocItems.Count > 0 && learn.TocItems[0] != first);
                // The predicate stores the row it is given and is true for any row, so the first
                // row is tapped and remembered.
                app.Run(() => TapRow<Models.TocPath>(toc, t => (first = t) != null));
                // The pass ends when a chapter is chosen, a load starts, or the list changes, so
                // the next pass never taps the same level twice.
                app.WaitFor(() => learn.TocId != 0 || learn.IsBusy || learn.TocItems.FirstOrDefault() != first);
            }
            // The next file picker call returns this path without a dialog.
            Plugin.FilePicker.CrossFilePicker.NextFile = doc;
            app.Run(() =>
            {
                Views(page).OfType<Entry>().First(e => e.Placeholder == "输入标题").Text = title;
                Press(page, "选择Word");
            });
            // The view model reports the chosen document under the name doc.docx, which is the
            // signal that the pick has ended.
            app.WaitFor(() => learn.DocFileName == "doc.docx");
            app.Run(() => Toolbar(page, "发送"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupPage);
            lock (app.Store)
            {
                // The stored task must carry the chosen chapter's TocId and exactly one file, and
                // its kind 3 inform must reach all three users.
                var task = app.Store.Rows("TeacherTasks").Single(t => t.S("Kind") == "Learn" && t.S("HeadTitle") == title);
                Assert.Equal(learn.TocId, task.I("TocId"));
                Assert.Single(task["Files"].AsArray());
                var inform = app.Store.Rows("Informs").Single(i => i.I("InformLb") == 3 && i.I("OtherId") == task.I("TaskId"));
                Assert.Equal(new long[] { 1, 2, 3 }, app.Store.Rows("InformTos").Where(t => t.I("InformId") == inform.I("InformId")).Select(t => t.I("UserId")).OrderBy(u => u));
            }
        }

        [Fact]
        public void TheTeacherSetsHisClassQuestionsFromTheBank()
        {
            var title = "课后小测 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var page = Compose("泰微习题");
            var questions = (TeachingCircleInformAddQuestionViewModel)page.BindingContext;
            app.Run(() =>
            {
                Views(page).OfType<Entry>().First(e => e.Placeholder == "输入标题").Text = title;
                // The ImageTap sits two parents above the label, in the same row of the layout.
                Tap(Views(Views(page).OfType<Label>().First(l => l.Text == "挑选习题：").Parent.Parent).OfType<XamControls.ImageTap>().First());
            });
            app.WaitFor(() => app.CurrentPage is ResourceQuestionsSelPage);
            var bank = app.CurrentPage;
            var web = app.Run(() => bank.FindByName<XamControls.HybridWebView>("hybridWebView"));
            // the bank's web page loads, and the teacher picks question 11 in it: its script calls the app
            app.Run(() =>
            {
                // This simulates the bank page having loaded. The script's call to addQuestion
                // with "11" is then passed to the app, and it must be handled.
                web.OnLoadFinished();
                Assert.True(web.InvokeCallback("addQuestion", "11"));
            });
            app.WaitFor(() => questions.QuestionItems.Count == 1);
            app.Run(() => bank.Navigation.PopAsync());
            // Sending asks for confirmation, which is answered yes beforehand.
            Acr.UserDialogs.UserDialogs.NextConfirm = true;
            app.Run(() => Toolbar(page, "发送"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupPage);
            long taskId;
            lock (app.Store)
            {
                var task = app.Store.Rows("TeacherTasks").Single(t => t.S("Kind") == "Question" && t.S("HeadTitle") == title);
                Assert.Equal(11, task["Questions"][0].I("QuestionID"));
                // Unlike the general inform, the task's Members hold only the two students, not
                // the teacher.
                Assert.Equal(new long[] { 2, 3 }, task["Members"].AsArray().Select(m => m.N()).OrderBy(u => u));
                Assert.Single(app.Store.Rows("Informs"), i => i.I("InformLb") == 4 && i.I("OtherId") == task.I("TaskId"));
                taskId = task.I("TaskId");
            }

            // 李明 does the questions on their web page and answers B, the bank's answer: his teacher sees it right
            var informs = Informs(app, "student1", "study123");
            // This button opens the questions' web page in the app's web view. Its form is then
            // posted directly to that page's Uri, as the student's browser would do.
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformLb == 4 && i.OtherId == taskId), "做题"));
            var form = new System.Net.Http.FormUrlEncodedContent(new System.Collections.Generic.Dictionary<string, string> { ["q11"] = "B" });
            Assert.Contains("已提交", new System.Net.Http.HttpClient().PostAsync(OrderTests.WebView(app).Uri, form).Result.Content.ReadAsStringAsync().Result);
            informs = Informs(app, "teacher1", "teach123");
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformLb == 4 && i.OtherId == taskId), "答题情况"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformAddQuestionResultPage && app.Describe(app.CurrentPage).Contains("李明"));
            app.Run(() => TapRow<Models.Inform.StudentTeacherQuestionAnswer>(app.CurrentPage.FindByName<ListView>("ListQaView"), a => a.Name == "李明"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformAddQuestionResultDetailPage page && app.Describe(page).Contains("第1题"));
            // Each cell of the detail list is bound to one question's answer. The tuples compare
            // title, the two answer strings and the wrong flag.
            var answers = app.Run(() => Cells(app.CurrentPage.FindByName<ListView>("ListQaView")).Select(c => (Models.Inform.QuestionUserAnswer)c.BindingContext)
                .Select(a => (a.Title, a.AnswerString, a.AnswerToString, a.IsError)).ToList());
            Assert.Equal(new[] { ("第1题", "B", "B", false) }, answers);
        }

        // Each student of the sheet that the teacher picks gets his own row's published columns.
        [Fact]
        public void TheTeacherSendsEachStudentHisOwnMarksFromASheet()
        {
            var text = "期中成绩 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var sheet = System.IO.Path.Combine(app.Home, "成绩.xlsx");
            // The sheet has a header row and one row per student, matched by student number.
            System.IO.File.WriteAllBytes(sheet, Excel.Write("成绩", new[] { new[] { "学号", "姓名", "语文" }, new[] { "15", "李明", "95" }, new[] { "16", "张丽", "88" } }));
            var page = Compose("个性化通知");
            var custom = (TeachingCircleInformAddCustomViewModel)page.BindingContext;
            Plugin.FilePicker.CrossFilePicker.NextFile = sheet;
            app.Run(() => Press(page, "选择Excel"));
            // After the pick, the sheet's name appears among the workbook's tables.
            app.WaitFor(() => custom.TableItems.Contains("成绩"));
            app.Run(() => page.FindByName<Picker>("PickerTable").SelectedItem = "成绩");
            // Choosing the table fills one publishable field per column, so three columns give
            // three fields.
            app.WaitFor(() => custom.PulishFieldItems.Count == 3);
            app.Run(() =>
            {
                Views(page).OfType<Editor>().First().Text = text;
                // The app's student-number key is matched to the sheet's student-number column.
                page.FindByName<Picker>("PickerKeyField").SelectedItem = custom.KeyFieldItems.First(k => k.Title == "学号/工号");
                page.FindByName<Picker>("PickerKeyTableField").SelectedItem = custom.TableFieldItems.First(k => k.Title == "学号");
                // These are the views bound to the Chinese column. Tapping its ImageTap publishes
                // it, and its Entry renames it in the message.
                var chinese = Views(page).OfType<View>().Where(v => (v.BindingContext as KeyField)?.Title == "语文").ToList();
                Tap(chinese.OfType<XamControls.ImageTap>().First());
                chinese.OfType<Entry>().First().Text = "语文成绩";
                // The data starts at row 2, so the header row is not sent as a student.
                Views(page).OfType<Entry>().First(e => e.Placeholder == "输入开始的行").Text = "2";
                Toolbar(page, "发送");
            });
            // Sending first shows a popup that counts the sheet rows and how many matched a
            // student.
            app.WaitFor(() => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.LastOrDefault() is PopupExcelKeyValidPage);
            var check = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Last();
            Assert.Contains("共有数据 2 条。正确匹配 2 条！", app.Run(() => string.Join("|", Views(check).OfType<Label>().Select(l => l.Text))));
            app.Run(() => Press(check, "发送"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupPage);
            lock (app.Store)
            {
                // There is one kind 2 inform per matched student, each starting with the typed
                // text. Two rows give two informs.
                var sent = app.Store.Rows("Informs").Where(i => i.I("InformLb") == 2 && (JsonNode.Parse(i.S("InformContentJson")).S("ContentText") ?? "").StartsWith(text)).ToList();
                Assert.Equal(2, sent.Count);
                // The inform addressed to user 2 must contain the renamed column and that
                // student's mark.
                var toStudent1 = sent.Single(i => app.Store.Rows("InformTos").Any(t => t.I("InformId") == i.I("InformId") && t.I("UserId") == 2));
                Assert.Contains("语文成绩：95", JsonNode.Parse(toStudent1.S("InformContentJson")).S("ContentText"));
            }
        }

        // A student's answers to each question, as letters (answers are bit sets: 1 A, 2 B, 4 C, 8 D), a wrong one marked.
        [Fact]
        public void TheTeacherSeesEachAnswerOfAStudent()
        {
            var informs = Informs(app, "teacher1", "teach123");
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformLb == 4 && i.OtherId == 1), "答题情况"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformAddQuestionResultPage && app.Describe(app.CurrentPage).Contains("李明"));
            app.Run(() => TapRow<Models.Inform.StudentTeacherQuestionAnswer>(app.CurrentPage.FindByName<ListView>("ListQaView"), a => a.Name == "李明"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformAddQuestionResultDetailPage page && page.Title == "李明 解答结果" && app.Describe(page).Contains("第3题"));
            var answers = app.Run(() => Cells(app.CurrentPage.FindByName<ListView>("ListQaView")).Select(c => (Models.Inform.QuestionUserAnswer)c.BindingContext)
                .Select(a => (a.Title, a.AnswerString, a.AnswerToString, a.IsError)).ToList());
            // Only the second question is flagged as wrong, and it is the one tuple whose two
            // letter fields differ.
            Assert.Equal(new[] { ("第1题", "ABCD", "ABCD", false), ("第2题", "B", "A", true), ("第3题", "C", "C", false) }, answers);
        }

        [Fact]
        public void TheTeacherStopsGatheringData()
        {
            long gather, id;
            lock (app.Store)
            {
                // This seeds a gathering that is still open, and a kind 5 inform pointing at it.
                gather = app.Store.Add("GatherDatas", "GatherDataId", new JsonObject { ["UserId"] = 1, ["HeadTitle"] = "春游报名", ["IsEnd"] = false, ["GatherDataJson"] = "[{\"Id\":\"g1\",\"Lb\":0,\"Name\":\"是否参加\",\"DataItems\":[]}]", ["CreateDate"] = "2024-09-20T08:00:00" });
                id = app.Store.Add("Informs", "InformId", new JsonObject
                {
                    ["SendUserId"] = 1, ["GroupId"] = 1, ["InformLb"] = 5, ["OtherId"] = gather, ["ActionJson"] = "", ["InformToJson"] = "{\"ToGroupType\":5,\"ChatGroupId\":1}",
                    ["InformContentJson"] = "{\"ContentText\":\"春游报名\"}", ["CreateDate"] = DateTime.UtcNow.ToString("o")
                });
                // Only the teacher has a copy, so the stop button appears in his own list.
                app.Store.Add("InformTos", "InformToId", new JsonObject { ["InformId"] = id, ["UserId"] = 1, ["IsRead"] = true, ["IsReply"] = false, ["ReplyResult"] = 0 });
            }
            var informs = Informs(app, "teacher1", "teach123");
            var row = app.Run(() => Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == id));
            app.Run(() => Press(row, "停止采集"));
            // Stopping is done on the server asynchronously, so the test waits for the gathering's
            // IsEnd flag under the lock.
            app.WaitFor(() =>
            {
                lock (app.Store)
                    return app.Store.Find("GatherDatas", "GatherDataId", gather).B("IsEnd");
            });
            // Once stopped, the row's view model no longer waits for a reply.
            app.WaitFor(() => !((InformVm)row.BindingContext).IsNotReply);
        }
    }
}
