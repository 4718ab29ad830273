// The launcher starts MainActivity, which loads App, which shows RootPage: the menu (MenuPage) beside the
// default detail page.
using System.Linq;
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

        [Fact]
        public void TheAppShowsRootPageWithItsMenu()
        {
            var root = app.MainPage as MasterDetailPage;
            Assert.Equal("RootPage", root?.GetType().Name);
            var menu = app.Run(() => root.Master);
            Assert.Equal("MenuPage", menu.GetType().Name);
            var items = new[] { "教学圈", "我的书包", "我的老师", "订单", "我", "关于" };
            app.WaitFor(() => items.All(app.Describe(menu).Contains));
            Assert.NotNull(app.Run(() => root.Detail));
        }
    }
}
