// A group's QR code shown (PopupQRPage, from the group's management page) and saved as a picture; a QR code scanned
// (ZXingScannerPage through DataModel.QrScaning and QrTextKnowAsync), here a group's join link scanned from the bag; what
// each kind of scanned text leads to.
using System.IO;
using System.Linq;
using System.Net;
using Server;
using Xunit;
using ZenreVia.Pages;
using Rg.Plugins.Popup.Services;
using ZenreVia.ViewModels;
using ZXing.Net.Mobile.Forms;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class QrTests
    {
        readonly AppFixture app;

        public QrTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void AGroupsQrCodeIsShownAndSavedAsAPicture()
        {
            AccountSteps.SignInAs(app, "teacher1", "teach123");
            AccountSteps.OpenMenu(app, "教学圈");
            // The tap finds its text on the circle page.
            app.Tap(app.CurrentPage, "管理群");
            var manage = app.WaitForPage<TeachingCircleChatGroupManagerPage>();
            app.WaitFor(() => app.Describe(manage).Contains("三年级二班"));
            app.Tap(manage, "三年级二班");
            var edit = app.WaitForPage<TeachingCircleChatGroupManagerEditPage>();
            app.WaitFor(() => app.Describe(edit).Contains("王老师的班级群"));
            // Tap also matches an image by its file name, so this taps the group's QR picture and
            // opens the QR popup.
            app.Tap(edit, "QRCode.png");
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault() is PopupQRPage);
            var popup = app.Run(() => PopupNavigation.Instance.PopupStack.Last());
            Assert.Contains("三年级二班" + System.Environment.NewLine + "  王老师的班级群", app.Describe(popup));

            // The saved picture is expected in the public Pictures folder, named after the group
            // with a .jpg ending.
            var picture = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath, "三年级二班.jpg");
            app.Tap(popup, "Download01.png");
            app.WaitFor(() => File.Exists(picture));
            // The saved picture is decoded again, and Single requires exactly one code in it, so
            // the file must hold the group's join link, URL-encoded.
            var text = app.Run(() => Helpers.Utility.QRCodeDecodeAsync(File.ReadAllBytes(picture)));
            Assert.Equal(WebUtility.UrlEncode(app.Url + "/Circle/AddInGroup/1"), text?.Single());
            // All popups are closed, because the popup stack is shared with the next test.
            app.Run(() => PopupNavigation.Instance.PopAllAsync());
        }

        // the alert or the page that a scanned text brings; {0} is the app's web address
        [Theory]
        [InlineData("student1", "study123", "课后请复习第一单元", "扫描的二维码/条码: 课后请复习第一单元")]
        [InlineData("student1", "study123", "{0}/Circle/AddInGroup/99", "错误: 你扫描的群组不存在！")]
        [InlineData("student1", "study123", "{0}/Circle/AddInGroup/1", "信息: 对不起，你不能加入群组：“三年级二班”!")]
        [InlineData("teacher1", "teach123", "{0}/Circle/AddInGroup/1", "信息: 你已经加入了群组：“三年级二班”!")]
        [InlineData("student1", "study123", "{0}/Home/Twk_AddIn_Play/1", "大青树下的小学 课文朗读")]
        [InlineData("student1", "study123", "{0}/Home/Twk_AddIn_Play/3", "需要购买")]
        public void AScannedTextLeadsWhereItsKindSays(string userName, string password, string text, string shown)
        {
            AccountSteps.SignInAs(app, userName, password);
            AccountSteps.OpenMenu(app, "我的书包");
            var bag = app.WaitForPage<StudentBagAllPage>();
            using var screen = new ScreenLog();
            // The next image is set before the scan is tapped, so the scanner page reads this QR
            // code; string.Format puts the app's address in place of {0} and leaves the text
            // unchanged when there is none.
            ZXingScannerPage.NextImage = LearnSteps.QrImage(string.Format(text, app.Url));
            app.Tap(bag, "扫码");
            // The wait ends either on an alert with the expected text or on a page whose title is
            // that text, since some scanned kinds open a page instead.
            app.WaitFor(() => screen.Shows("[alert] " + shown) || app.TopTitle() == shown);
        }

        [Fact]
        public void AScannedGroupLinkAppliesToJoinTheGroup()
        {
            AccountSteps.SignInAs(app, "teacher2", "teach456");
            AccountSteps.OpenMenu(app, "我的书包");
            var bag = app.WaitForPage<StudentBagAllPage>();
            using var screen = new ScreenLog();
            ZXingScannerPage.NextImage = LearnSteps.QrImage(WebUtility.UrlEncode(app.Url + "/Circle/AddInGroup/1"));
            // The next alert is answered yes, so the question of whether to join is accepted.
            Xamarin.Forms.Platform.Android.Platform.NextAlertAnswer = true;
            app.Tap(bag, "扫码");

            app.WaitFor(() => screen.Shows("[alert] : 你已经成功申请加入群组：“三年级二班”，请等待审核！"));
            // Applying to join leaves the user on the bag.
            Assert.Same(bag, app.CurrentPage);
            lock (app.Store)
            {
                // Last takes the newest matching inform sent by user 5, so rows added by earlier
                // runs of the same apply don't disturb the check; user 1 must then be among those
                // it was sent to.
                var inform = app.Store.Rows("Informs").Last(i => i.I("SendUserId") == 5 && i.S("InformContentJson").Contains("赵强 申请加入群组：“三年级二班”。"));
                Assert.Contains(app.Store.Rows("InformTos"), t => t.I("InformId") == inform.I("InformId") && t.I("UserId") == 1);
            }
        }
    }
}
