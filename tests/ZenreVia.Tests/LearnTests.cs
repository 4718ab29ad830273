// Resource learning (ResourceLearnPage, ResourceLearnItemDetailPage) and the resource list (ResourcePage), opened from a
// book of the bag.
using System;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Pages;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class LearnTests
    {
        readonly AppFixture app;

        public LearnTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void ALearnResourceOfABookUnitOpensOnItsWebPage()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            AccountSteps.OpenMenu(app, "我的书包");
            var bag = app.WaitForPage<StudentBagAllPage>();
            app.WaitFor(() => app.Describe(bag).Contains("三年级上册"));
            // the book's resource list and learn pages name its course
            app.Tap(bag, "微课程");
            var resources = app.WaitForPage<ResourcePage>();
            Assert.Equal("微课 - 语文", app.Run(() => resources.Title));
            // Going back to the bag before the next tap makes the tap look for its text on the bag
            // while the bag is on screen.
            app.Run(() => resources.Navigation.PopAsync());
            app.WaitFor(() => app.CurrentPage == bag);
            app.Tap(bag, "网络课程");
            var learn = app.WaitForPage<ResourceLearnPage>();
            Assert.Equal("网络课程 - 语文", app.Run(() => learn.Title));
            app.WaitFor(() => app.Describe(learn).Contains("第一单元"));
            // Tapping the unit opens its items; the "[1]" check reads the description of the page
            // once they are shown.
            app.Tap(learn, "第一单元");
            app.WaitFor(() => app.Describe(learn).Contains("第一单元 提高练习") && app.Describe(learn).Contains("第一单元 学习单"));
            Assert.Contains("[1]", app.Describe(learn));

            app.Tap(learn, "第一单元 学习单");
            var detail = app.WaitForPage<ResourceLearnItemDetailPage>();
            var web = app.Run(() => detail.FindByName<XamControls.HybridWebView>("hybridWebView"));
            // The page sets the web view's address after it opens, so the wait comes before the
            // address is read.
            app.WaitFor(() => web.Uri != null);
            Assert.Equal("第一单元 学习单", app.Run(() => detail.Title));
            Assert.StartsWith(app.Url + "/App/LearnView/1?", web.Uri.ToString());
            // The address has to end with the token saved in the settings, so the web page is
            // opened as the signed-in user.
            Assert.EndsWith("access_token=" + Helpers.Settings.AccessToken, web.Uri.ToString());
        }
    }
}
