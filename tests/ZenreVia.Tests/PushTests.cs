// Push and IM events: JPush's broadcasts to the Droid head's Receiver and the IM SDK's events (from its stand-in,
// playing another member's phone) to JMessageEventReceiver, handed on through MessagingCenter to the pages.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Server;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Models;
using ZenreVia.Pages;
using static ZenreVia.Tests.CircleSteps;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class PushTests
    {
        readonly AppFixture app;

        public PushTests(AppFixture app)
        {
            this.app = app;
        }

        // An inform that the teacher of class group 1 sent to student1, as the server holds it.
        long Inform(string text)
        {
            lock (app.Store)
            {
                var id = app.Store.Add("Informs", "InformId", new JsonObject
                {
                    ["SendUserId"] = 1, ["GroupId"] = 1, ["InformLb"] = 1, ["OtherId"] = 0, ["ActionJson"] = "", ["InformToJson"] = "{\"ToGroupType\":5,\"ChatGroupId\":1}",
                    ["InformContentJson"] = new JsonObject { ["ContentText"] = text }.ToJsonString(), ["CreateDate"] = DateTime.UtcNow.ToString("o")
                });
                app.Store.Add("InformTos", "InformToId", new JsonObject { ["InformId"] = id, ["UserId"] = 2, ["IsRead"] = false, ["IsReply"] = false, ["ReplyResult"] = 0 });
                return id;
            }
        }

        [Fact]
        public void AnInformPushedWhileItsGroupsInformsAreOpenComesOnTop()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var circle = ShowCircle(app);
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班"));
            Push("NOTIFICATION_OPENED", "{\"GroupId\":1,\"InformId\":1,\"InformLb\":1}");
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains("第一单元小测"));
            var informs = app.CurrentPage;
            var text = "今天下午放学后大扫除 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var id = Inform(text);
            var unread = app.Run(() => App.DataModel.UnReadInformCount);
            Push("NOTIFICATION_RECEIVED", $"{{\"GroupId\":1,\"InformId\":{id},\"InformLb\":1}}");
            app.WaitFor(() => app.Describe(informs).Contains(text));
            var list = informs.FindByName<ListView>("InformListView");
            Assert.Equal(id, app.Run(() => ((ViewModels.InformVm)Cells(list).First().BindingContext).InformId));
            Assert.Equal(informs, app.CurrentPage);
            Assert.Equal(unread + 1, app.Run(() => App.DataModel.UnReadInformCount));
        }

        [Fact]
        public void AMessageToAGroupShowsInItsOpenChat()
        {
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            var circle = ShowCircle(app);
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班(3)"));
            var groups = (TeachingCircleChatGroupPage)app.CurrentPage;
            app.Run(() => Tap(Views(Row<View_Chat_UserInGroup>(groups.FindByName<ListView>("ListChatGroupView"), g => g.GroupId == 1)).OfType<Label>().First()));
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatPage);
            // student1's phone sends a text to the group (its IM id): the IM service delivers it to JMessageEventReceiver
            var text = "老师，作业写完了 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            JMessage.JMessageClient.Receive("torsavio_2", "李明", text, 20000001, "三年级二班");
            app.WaitFor(() => app.Describe(app.CurrentPage).Contains("李明" + Environment.NewLine + "  " + text));
        }

        [Fact]
        public void AGroupThatTookTheUserInComesIntoHisGroupsWithThePush()
        {
            AccountSteps.SignInAs(app, "teacher2", "teach456");
            var circle = ShowCircle(app);
            app.WaitFor(() => app.Describe(circle).Contains("初二物理兴趣组(1)"));
            var name = "物理竞赛组" + Guid.NewGuid().ToString("N").Substring(0, 4);
            long group;
            lock (app.Store)
            {
                // the owner accepted teacher2's request: the server's rows
                var row = new JsonObject { ["GroupName"] = name, ["Description"] = "", ["Lb"] = 4, ["OwnKey"] = "1", ["UserId"] = 1, ["CreateDate"] = "2024-09-20T08:00:00", ["IsVisible"] = true };
                group = app.Store.Add("ChatGroups", "GroupId", row);
                row["JiguangGroupId"] = 20000000 + group;
                foreach (var user in new[] { 1, 5 })
                    app.Store.Add("GroupMembers", "UserInGroupId", new JsonObject { ["GroupId"] = group, ["UserId"] = user, ["IsAgreed"] = true, ["IsManager"] = user == 1, ["CreateDate"] = "2024-09-20T08:00:00" });
            }
            Push("NOTIFICATION_RECEIVED", $"{{\"GroupId\":{group},\"InformId\":0,\"InformLb\":0,\"ReplyResult\":1}}");
            app.WaitFor(() => app.Describe(circle).Contains(name + "(2)"));
        }

        // A notification whose extras name no inform (null) is dropped, and the app goes on: the next one tapped opens its inform.
        [Fact]
        public void ANotificationWithoutAnInformIsDroppedAndTheNextOneStillOpens()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var circle = ShowCircle(app);
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班"));
            using var screen = new ScreenLog();
            Push("NOTIFICATION_RECEIVED", "{\"GroupId\":1,\"InformId\":null,\"InformLb\":1}");
            var text = "周四下午开家长会 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var id = Inform(text);
            Push("NOTIFICATION_OPENED", $"{{\"GroupId\":1,\"InformId\":{id},\"InformLb\":1}}");
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains(text));
            Assert.False(screen.Shows("FATAL EXCEPTION"));
        }

        // An inform push that comes while 我 is on screen counts on the launcher badge; tapped, it brings the circle to
        // screen with the informs of its group.
        [Fact]
        public void ATappedInformPushWhileMeIsOnScreenShowsTheInforms()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var me = AccountSteps.OpenMenu(app, "我");
            var text = "明天带水彩笔 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var id = Inform(text);
            var unread = app.Run(() => App.DataModel.UnReadInformCount + App.DataModel.UnReadMsgCount);
            var extras = $"{{\"GroupId\":1,\"InformId\":{id},\"InformLb\":1}}";
            Push("NOTIFICATION_RECEIVED", extras);
            app.WaitFor(() => ME.Leolin.Shortcutbadger.ShortcutBadger.Count == unread + 1);
            Assert.Equal(me, app.CurrentPage);
            Push("NOTIFICATION_OPENED", extras);
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains(text));
            Assert.Equal("三年级二班", app.Run(() => app.CurrentPage.Title));
        }

        // A message from another user while 我 is on screen counts on the launcher badge; its notification tapped, the
        // circle comes to screen with the chat with him, which shows it.
        [Fact]
        public void ATappedMessageNotificationOpensItsChat()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var me = AccountSteps.OpenMenu(app, "我");
            app.WaitFor(() => JMessage.JMessageClient.getMyInfo() != null);
            var unread = app.Run(() => App.DataModel.UnReadInformCount + App.DataModel.UnReadMsgCount);
            var text = "李明，明天交作文 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var message = JMessage.JMessageClient.Receive("torsavio_1", "王芳", text);
            app.WaitFor(() => ME.Leolin.Shortcutbadger.ShortcutBadger.Count == unread + 1);
            Assert.Equal(me, app.CurrentPage);
            JMessage.JMessageClient.TapNotification(message);
            app.WaitFor(() => app.CurrentPage is TeachingCircleChatPage chat && chat.Title == "王芳" && app.Describe(chat).Contains(text));
        }
    }
}
