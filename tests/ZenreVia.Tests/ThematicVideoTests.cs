// Thematic guides (StudentThematicPage, StudentThematicListPage, StudentThematicDetailPage); video lessons
// (StudentVideoPage); playing a video lesson (IVideo -> the Droid head's Video service -> VideoActivity with 005's
// VideoView). The bag's tabs hold them. Where the device is not in a free region, the video does not open.
using System;
using System.Linq;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Pages;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class ThematicVideoTests : IDisposable
    {
        readonly AppFixture app;

        public ThematicVideoTests(AppFixture app)
        {
            this.app = app;
            // xUnit makes a new instance for each test, so each test starts signed in as the
            // student.
            AccountSteps.SignInAs(app, "student1", "study123");
            // the device is in a region where the resources are open (ServerData.json's FreeRegions)
            GeolocatorImplementation.Location = new Position { Latitude = 32.0, Longitude = 118.8 };
        }

        /// <summary>
        /// Clearing the location keeps the next test in the shared collection from inheriting this
        /// place.
        /// </summary>
        public void Dispose() => GeolocatorImplementation.Location = null;

        Page BagTab(string title)
        {
            // The bag opens from the menu as a TabbedPage; Tab selects the tab by its title.
            var tabs = (TabbedPage)AccountSteps.OpenMenu(app, "我的书包");
            return app.Tab(tabs, title);
        }

        [Fact]
        public void AThematicGuideOfASubjectOpensItsDocument()
        {
            var subjects = BagTab("专题");
            app.WaitFor(() => app.Describe(subjects).Contains("数学"));
            // Only the student's subjects are listed, so another subject stays out.
            Assert.DoesNotContain("物理", app.Describe(subjects));
            app.Tap(subjects, "语文");
            var list = app.WaitForPage<StudentThematicListPage>();
            app.WaitFor(() => app.Describe(list).Contains("阅读理解专题"));
            app.Tap(list, "阅读理解专题");
            var detail = app.WaitForPage<StudentThematicDetailPage>();
            app.WaitFor(() => app.Describe(detail).Contains("第一讲 视频") && app.Describe(detail).Contains("第二讲 练习"));

            app.Tap(detail, "第一讲 找中心句");
            var doc = app.WaitForPage<WebPage>();
            var web = app.Run(() => doc.FindByName<XamControls.HybridWebView>("HybridWebView"));
            // The web view's Uri is set after the page appears, so it is read only once not null.
            app.WaitFor(() => web.Uri != null);
            Assert.Equal("第一讲 找中心句", app.Run(() => doc.Title));
            // StartsWith, as a query follows the "?".
            Assert.StartsWith(app.Url + "/App/ThematicDocView/1?", web.Uri.ToString());
        }

        [Fact]
        public void VideoLessonsListByCategory()
        {
            var videos = BagTab("点播");
            app.WaitFor(() => app.Describe(videos).Contains("古诗朗读的方法") && app.Describe(videos).Contains("画图法"));
            app.Tap(videos, "专题讲座");
            // Once the first category's lesson is gone, the list has switched to the tapped one.
            app.WaitFor(() => !app.Describe(videos).Contains("古诗朗读的方法"));
            Assert.Contains("数学思维训练：画图法", app.Describe(videos));
        }

        // no place (no location provider), or a place outside the free regions
        [Theory]
        [InlineData(null, null)]
        [InlineData(39.9, 116.4)]
        public void OutsideTheFreeRegionsAVideoLessonDoesNotOpen(double? latitude, double? longitude)
        {
            // A null location means no place at all, not a place outside the regions.
            GeolocatorImplementation.Location = latitude == null ? null : new Position { Latitude = latitude.Value, Longitude = longitude.Value };
            var videos = BagTab("点播");
            app.WaitFor(() => app.Describe(videos).Contains("古诗朗读的方法"));
            // The top activity is taken before the tap; the same activity afterwards shows no
            // video was opened.
            var main = app.TopActivity();
            using var screen = new ScreenLog();
            app.Tap(videos, "(小学语文)古诗朗读的方法");
            app.WaitFor(() => screen.Shows("[alert] 信息: 你所在的地区暂时没有开放该资源的访问！"));
            Assert.Same(main, app.TopActivity());
        }

        [Fact]
        public void AVideoLessonPlaysInTheVideoActivity()
        {
            var videos = BagTab("点播");
            app.WaitFor(() => app.Describe(videos).Contains("古诗朗读的方法"));
            var main = app.TopActivity();
            app.Tap(videos, "(小学语文)古诗朗读的方法");
            app.WaitFor(() => app.TopActivity().GetType().Name == "VideoActivity");
            var video = app.TopActivity();
            // The player gets https even though the server URL is http, with the signed-in user's
            // access token in the query.
            Assert.Equal(app.Url.Replace("http://", "https://") + "/api/AzureDown?id=videos%2Fv1.mp4&access_token=" + Helpers.Settings.AccessToken,
                         video.Intent.GetStringExtra("url"));
            // The player's view is the first child of the activity's decor view.
            Assert.IsAssignableFrom<Com.Solnonor.Videoplayer.Player.VideoView>(app.Run(() => ((Android.Views.ViewGroup)video.Window.DecorView).GetChildAt(0)));
            // Back closes the video activity and returns to the main one.
            app.Run(() => video.OnBackPressed());
            app.WaitFor(() => app.TopActivity() == main);
        }
    }
}
