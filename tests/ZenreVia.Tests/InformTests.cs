// J21 informs: list, detail, reply; J22 composing informs; J23 question results, replies, gathered data.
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
    [Collection("App")]
    public class InformTests
    {
        readonly AppFixture app;

        public InformTests(AppFixture app)
        {
            this.app = app;
        }

        // An inform that teacher1 sent to class group 1 (李明 and 张丽), to be signed for: the server's rows, as Inform/Add stores them.
        long Sent(string text)
        {
            lock (app.Store)
            {
                var id = app.Store.Add("Informs", "InformId", new JsonObject
                {
                    ["SendUserId"] = 1, ["GroupId"] = 1, ["InformLb"] = 1, ["OtherId"] = 0, ["ActionJson"] = "{\"AcceptText\":\"签收\",\"CancelText\":\"\",\"WaitText\":\"\"}",
                    ["InformToJson"] = "{\"ToGroupType\":5,\"ChatGroupId\":1,\"GroupName\":\"三年级二班\",\"Members\":[]}",
                    ["InformContentJson"] = new JsonObject { ["ContentText"] = text }.ToJsonString(), ["CreateDate"] = DateTime.UtcNow.ToString("o")
                });
                foreach (var user in new[] { 1, 2, 3 })
                    app.Store.Add("InformTos", "InformToId", new JsonObject { ["InformId"] = id, ["UserId"] = user, ["IsRead"] = user == 1, ["IsReply"] = false, ["ReplyResult"] = 0 });
                return id;
            }
        }

        JsonObject Copy(long informId, int userId)
        {
            lock (app.Store)
                return app.Store.Rows("InformTos").First(t => t.I("InformId") == informId && t.I("UserId") == userId).Copy();
        }

        [Fact]
        public void TheStudentOpensAPushedInformAndSignsForIt()
        {
            var text = "周五春游，请带午餐 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var id = Sent(text);
            var circle = SignIn(app, "student1", "study123");
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班"));
            Push("NOTIFICATION_OPENED", $"{{\"GroupId\":1,\"InformId\":{id},\"InformLb\":1}}");
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains(text));
            var informs = app.CurrentPage;
            Assert.Equal("三年级二班", app.Run(() => informs.Title));
            var row = app.Run(() => Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == id));
            app.Run(() => Press(row, "签收"));
            app.WaitFor(() => Copy(id, 2).B("IsReply"));
            Assert.Equal(1, Copy(id, 2).I("ReplyResult"));
            app.WaitFor(() => !app.Describe(informs).Contains("签收"));
        }

        // Opens the compose page of an inform kind for class group 1 from the group list's inform button.
        Page Compose(string kind)
        {
            var circle = SignIn(app, "teacher1", "teach123");
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班(3)"));
            var groups = (TeachingCircleChatGroupPage)app.CurrentPage;
            Acr.UserDialogs.UserDialogs.NextActionSheetChoice = kind;
            app.Run(() => Tap(Views(Row<Models.View_Chat_UserInGroup>(groups.FindByName<ListView>("ListChatGroupView"), g => g.GroupId == 1)).OfType<XamControls.ImageTap>().First()));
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
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatGroupPage);
            lock (app.Store)
            {
                var inform = app.Store.Rows("Informs").Single(i => (i.S("InformContentJson") ?? "").Contains(text));
                Assert.Equal((1L, 1L, 1L), (inform.I("SendUserId"), inform.I("GroupId"), inform.I("InformLb")));
                Assert.Equal(new long[] { 1, 2, 3 }, app.Store.Rows("InformTos").Where(t => t.I("InformId") == inform.I("InformId")).Select(t => t.I("UserId")).OrderBy(u => u));
            }
        }

        // Opens class group 1's informs, as a tapped push of one of them does, as user.
        Page Informs(string user, string password)
        {
            var circle = SignIn(app, user, password);
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班"));
            Push("NOTIFICATION_OPENED", "{\"GroupId\":1,\"InformId\":1,\"InformLb\":1}");
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains("第一单元小测"));
            return app.CurrentPage;
        }

        [Fact]
        public void TheTeacherSeesWhoAnsweredHisQuestionsAndHow()
        {
            var informs = Informs("teacher1", "teach123");
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformLb == 4 && i.OtherId == 1), "答题情况"));
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformAddQuestionResultPage && app.Describe(app.CurrentPage).Contains("李明"));
            var results = app.CurrentPage;
            var answer = app.Run(() => Views(Row<Models.Inform.StudentTeacherQuestionAnswer>(results.FindByName<ListView>("ListQaView"), a => a.Name == "李明")).OfType<Label>().Select(l => l.Text).ToList());
            Assert.Equal(new[] { "3", "1" }, answer.Where(t => t == "3" || t == "1"));
            app.Run(() => Press(results, "未做"));
            app.WaitFor(() => app.Describe(results).Contains("张丽"));
        }
    }
}
