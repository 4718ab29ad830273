// About: the version the app's package and assembly give, and the update check against the server.
using System.Text.Json.Nodes;
using Xunit;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    /// <summary>
    /// Joins the shared "App" collection, so this class runs against the one app and server that
    /// the whole test run uses.
    /// </summary>
    [Collection("App")]
    public class AboutTests
    {
        readonly AppFixture app;

        public AboutTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void AboutShowsTheVersionAndOffersANewerRelease()
        {
            var about = AccountSteps.OpenMenu(app, "关于");
            // Waits instead of asserting at once, because the version text may not be on the About
            // page yet when the menu entry has just opened it.
            app.WaitFor(() => app.Describe(about).Contains("版本：1.0.0.0"));
            Assert.Contains("V1.0", app.Describe(about));
            Assert.Contains("Android", app.Describe(about));

            var download = app.Url + "/download/twk.apk";
            JsonObject updater;
            // The lock is needed because the server's request handlers use the same Store. Version
            // "2" and a download link on the AndroidUpdater row make the check find a release
            // other than the seeded one.
            lock (app.Store)
            {
                updater = app.Store.Data["AndroidUpdater"].AsObject();
                updater["Version"] = "2";
                updater["DownloadUrl"] = download;
            }
            try
            {
                using var screen = new ScreenLog();
                // The next alert is answered yes, so the app goes on to open the download link,
                // which shows up as "Browser: " plus the link.
                Xamarin.Forms.Platform.Android.Platform.NextAlertAnswer = true;
                app.Run(() => ((AboutViewModel)about.BindingContext).CheckUpdateCommand.Execute(null));
                app.WaitFor(() => screen.Shows("Browser: " + download));
                Assert.True(screen.Shows("发现有新的版本"));
            }
            finally
            {
                // Puts back "1" and an empty link even when the test fails, so later tests in the
                // shared run see the seeded updater row.
                lock (app.Store)
                {
                    updater["Version"] = "1";
                    updater["DownloadUrl"] = "";
                }
            }
        }
    }
}
