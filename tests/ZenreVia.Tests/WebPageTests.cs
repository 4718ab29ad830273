// J14 web pages with the JS bridge: "我要查询" of the "我" tab opens the search page in a web page, which shows once its
// load has finished; a resource found there opens in the app through the page's playResourceMedia call.
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;
using ZenreVia.Pages;

namespace ZenreVia.Tests
{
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
            var view = OrderTests.WebView(app);
            Assert.Equal("/App/MyQuery/", view.Uri.AbsolutePath);
            Assert.False(app.Run(() => view.IsVisible));
            app.Run(() => view.OnLoadFinished());
            Assert.True(app.Run(() => view.IsVisible));

            // the user searches; the result links hand the app the resource
            var found = new HttpClient().GetStringAsync(view.Uri + "&q=" + Uri.EscapeDataString("花的学校")).Result;
            var id = Regex.Match(found, @"call\('playResourceMedia','([^']*)'\)").Groups[1].Value;
            Assert.Equal("2", id);
            app.Run(() => view.InvokeCallback("playResourceMedia", id));
            app.WaitFor(() => app.CurrentPage.Parent is ResourceItemTabbedPage && app.TopTitle() == "花的学校 重点讲解");
        }
    }
}
