// Web pages with the JS bridge: "我要查询" of the "我" tab opens the search page in a web page, which shows once its
// load has finished; a resource found there opens in the app through the page's playResourceMedia call.
using System;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Server;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Pages;
using ZenreVia.ViewModels;
using static ZenreVia.Tests.CircleSteps;

namespace ZenreVia.Tests
{
    /// <summary>
    /// Opens pages that run in a WebView, reads each page's HTML over HttpClient to find the id it
    /// would pass to a bridge call, then invokes that callback on the view just as the page's
    /// script would. Each test then waits on what the app does in reply: a resource page, a video
    /// activity, or an alert once the data is gone from the store.
    /// </summary>
    [Collection("App")]
    public class WebPageTests
    {
        readonly AppFixture app;

        public WebPageTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void AResourceFoundOnTheSearchPageOpensInTheApp()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            app.Tap(AccountSteps.OpenMenu(app, "我"), "我要查询");
            // The WebView helper returns the web view now on screen.
            var view = OrderTests.WebView(app);
            Assert.Equal("/App/MyQuery/", view.Uri.AbsolutePath);
            // The view stays hidden until its load is reported finished, so the page never shows
            // half loaded.
            Assert.False(app.Run(() => view.IsVisible));
            app.Run(() => view.OnLoadFinished());
            Assert.True(app.Run(() => view.IsVisible));

            // the user searches; the result links hand the app the resource
            var found = new HttpClient().GetStringAsync(view.Uri + "&q=" + Uri.EscapeDataString("花的学校")).Result;
            // Takes the argument of the first playResourceMedia call in the results; with no match
            // the group is empty and the next check fails.
            var id = Regex.Match(found, @"call\('playResourceMedia','([^']*)'\)").Groups[1].Value;
            Assert.Equal("2", id);
            app.Run(() => view.InvokeCallback("playResourceMedia", id));
            // Success means a resource item page sits in a ResourceItemTabbedPage titled with the
            // found resource.
            app.WaitFor(() => app.CurrentPage.Parent is ResourceItemTabbedPage && app.TopTitle() == "花的学校 重点讲解");
        }

        // a page's video button hands the app the resource through the bridge's playMedia
        [Fact]
        public void AVideoWithoutAHeadTitlePlaysFromAWebPage()
        {
            var user = AccountSteps.NewUser(app);
            long id;
            lock (app.Store)
                id = app.Store.Add("Resources", "ResourceId", new JsonObject
                {
                    ["TocId"] = 0, ["UserId"] = user.I("UserId"), ["HeadTitle"] = null, ["ResName"] = "resources/r1.mp4", ["CreateDate"] = "2024-09-02T08:00:00", ["IsAudit"] = true, ["Price"] = 0
                });
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            app.Tap(AccountSteps.OpenMenu(app, "我"), "我要查询");
            var view = OrderTests.WebView(app);
            app.Run(() => view.OnLoadFinished());
            // The main activity is kept so a new activity on top, and the return after back, can
            // be detected.
            var main = app.TopActivity();
            using (var screen = new ScreenLog())
            {
                app.Run(() => view.InvokeCallback("playMedia", id.ToString()));
                // Waiting also for a crash line makes a crash end the wait at once rather than at
                // the timeout.
                app.WaitFor(() => app.TopActivity() != main || screen.Shows("FATAL EXCEPTION"));
                Assert.False(screen.Shows("FATAL EXCEPTION"));
            }
            var video = app.TopActivity();
            Assert.Equal("VideoActivity", video.GetType().Name);
            // Back on the video activity should close it and return to the main activity.
            app.Run(() => video.OnBackPressed());
            app.WaitFor(() => app.TopActivity() == main);
        }

        [Fact]
        public void TheDownloadOfAGatheringGoneFromTheServerEndsWithAMessage()
        {
            // The short random suffix makes the title unique, so the wait on the inform list
            // matches only this run's row.
            var title = "秋游报名 " + Guid.NewGuid().ToString("N").Substring(0, 4);
            long gather, inform;
            lock (app.Store)
            {
                gather = app.Store.Add("GatherDatas", "GatherDataId", new JsonObject { ["UserId"] = 1, ["HeadTitle"] = title, ["IsEnd"] = false, ["GatherDataJson"] = "[{\"Id\":\"g1\",\"Lb\":0,\"Name\":\"是否参加\",\"DataItems\":[]}]", ["CreateDate"] = "2024-10-08T08:00:00" });
                // InformLb 5 with OtherId set to the gathering's id links this inform to the
                // gathering.
                inform = app.Store.Add("Informs", "InformId", new JsonObject
                {
                    ["SendUserId"] = 1, ["GroupId"] = 1, ["InformLb"] = 5, ["OtherId"] = gather, ["ActionJson"] = "", ["InformToJson"] = "{\"ToGroupType\":5,\"ChatGroupId\":1}",
                    ["InformContentJson"] = new JsonObject { ["ContentText"] = title }.ToJsonString(), ["CreateDate"] = DateTime.UtcNow.ToString("o")
                });
                app.Store.Add("InformTos", "InformToId", new JsonObject { ["InformId"] = inform, ["UserId"] = 1, ["IsRead"] = true, ["IsReply"] = false, ["ReplyResult"] = 0 });
            }
            var informs = Informs(app, "teacher1", "teach123");
            app.WaitFor(() => app.Describe(informs).Contains(title));
            // Presses "采集结果" on the row whose InformId is this inform's, which opens the results
            // in a web view.
            app.Run(() => Press(Row<InformVm>(informs.FindByName<ListView>("InformListView"), i => i.InformId == inform), "采集结果"));
            var view = OrderTests.WebView(app);
            var page = app.CurrentPage;
            // The results page must offer a downloadGatherData call for this exact gathering.
            var id = Regex.Match(new HttpClient().GetStringAsync(view.Uri).Result, @"call\('downloadGatherData','([^']*)'\)").Groups[1].Value;
            Assert.Equal(gather.ToString(), id);
            app.Run(() => view.OnLoadFinished());

            // the teacher deletes the gathering elsewhere while its results are open
            lock (app.Store)
                app.Store.Remove("GatherDatas", g => g.I("GatherDataId") == gather);
            // The log is opened before the callback so the alert it raises is captured.
            using var screen = new ScreenLog();
            app.Run(() => view.InvokeCallback("downloadGatherData", id));
            app.WaitFor(() => screen.Shows("[alert] 错误: 没有找到该信息采集！"));
            // The download must also stop its sync indicator once the error shows, rather than
            // leave it running.
            app.WaitFor(() => !page.FindByName<ActivityIndicator>("SyncIndicator").IsRunning);
        }
    }
}
