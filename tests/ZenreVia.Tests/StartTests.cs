// The launcher starts MainActivity, which loads App, which shows RootPage: the menu (MenuPage) beside the
// default detail page.
using System;
using System.Diagnostics;
using System.IO;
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

        // A start that fails shows its message instead of crashing: a folder in the local database file's place keeps the
        // app from making the file. The app belongs to the process, so this one runs in a host process of its own.
        [Fact]
        public void AStartThatFailsShowsItsMessage()
        {
            var home = app.Home + ".Start";
            Directory.CreateDirectory(Path.Combine(home, "Documents", "TwkData2.db3"));
            var host = Process.Start(new ProcessStartInfo("dotnet") { ArgumentList = { typeof(AndroidHost.Host).Assembly.Location, app.Url, home }, RedirectStandardOutput = true, RedirectStandardError = true });
            var error = host.StandardError.ReadToEndAsync();
            var output = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            Directory.Delete(home, true);
            Assert.DoesNotContain("FATAL EXCEPTION", error.Result);
            Assert.EndsWith($"ContentPage{Environment.NewLine}  {new NullReferenceException().Message}{Environment.NewLine}", output);
        }
    }
}
