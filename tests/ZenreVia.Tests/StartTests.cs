// J1: the launcher starts MainActivity, which loads App, which shows RootPage: the menu (MenuPage) beside the
// default detail page.
using Xamarin.Forms;
using Xunit;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class StartTests
    {
        readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact(Skip = "waits for App, RootPage, MenuPage and the default detail page (issues 11 and 13): MainActivity and the launcher compile with them")]
        public void TheAppShowsRootPageWithItsMenu()
        {
            var root = app.MainPage as MasterDetailPage;
            Assert.Equal("RootPage", root?.GetType().Name);
            var menu = app.Run(() => root.Master);
            Assert.Equal("MenuPage", menu.GetType().Name);
            var text = app.Describe(menu);
            foreach (var item in new[] { "教学圈", "我的书包", "我的老师", "订单", "我", "关于" })
                Assert.Contains(item, text);
            Assert.NotNull(app.Run(() => root.Detail));
        }
    }
}
