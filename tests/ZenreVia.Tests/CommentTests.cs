// Comments (ContentCommentPage, ContentCommentAddPage), here on a video lesson: a comment, and a reply to it; a like,
// kept for its user and taken back by a second tap.
using System.Linq;
using Rg.Plugins.Popup.Services;
using Server;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    /// <summary>
    /// Each test class in the "App" collection gets this same fixture, and xUnit runs tests in one
    /// collection one at a time, so these tests share one running app and one server store.
    /// </summary>
    [Collection("App")]
    public class CommentTests
    {
        /// <summary>
        /// Every step goes through this fixture: it runs code on the app's main loop, waits on
        /// conditions and reads the server's rows.
        /// </summary>
        readonly AppFixture app;

        public CommentTests(AppFixture app)
        {
            this.app = app;
        }

        // Writes text on the comment popup that opens and confirms it.
        void Write(string text)
        {
            // Waiting for the add popup to be on top keeps the editor lookup from running before
            // the command has pushed it.
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault() is ContentCommentAddPage);
            var popup = app.Run(() => PopupNavigation.Instance.PopupStack.Last());
            app.Run(() => popup.FindByName<Editor>("TxtMessage").Text = text);
            app.Tap(popup, "确定");
            // The popup leaving the stack is the sign that the send has ended, so the caller can
            // check the list or the store right after.
            app.WaitFor(() => !PopupNavigation.Instance.PopupStack.Contains(popup));
        }

        [Fact]
        public void ACommentAndAReplyAreStoredAndShown()
        {
            var comments = VideoComments();
            var vm = (ContentCommentViewModel)comments.BindingContext;
            // The seeded comment being shown means the list has loaded, so the add command works
            // on a loaded view model.
            app.WaitFor(() => app.Describe(comments).Contains("古诗的节奏原来是这样读的。"));

            app.Run(() => vm.AddCommand.Execute(vm));
            Write("节奏读对了，意思也就懂了。");
            app.WaitFor(() => app.Describe(comments).Contains("节奏读对了，意思也就懂了。"));
            long id;
            // Single fails on no match and on a duplicate, so the comment must be stored exactly
            // once with its text, category 3, content 1 and user 2.
            lock (app.Store)
                id = app.Store.Rows("Comments").Single(c => c.S("CommentText") == "节奏读对了，意思也就懂了。" && c.I("CategoryId") == 3 && c.I("ContentId") == 1 && c.I("UserId") == 2).I("CommentId");

            // The reply targets the item of the stored id, which is in CommentItems once the wait
            // above has seen its text on screen.
            app.Run(() => vm.ReplyCommand.Execute(vm.CommentItems.First(c => c.CommentId == id)));
            Write("同意！");
            lock (app.Store)
                Assert.Contains(app.Store.Rows("Comments"), c => c.S("CommentText") == "同意！" && c.I("ParentId") == id);
            // Viewing the comment opens another page; the wait needs both a new page and the
            // reply's text on it.
            app.Run(() => vm.ViewCommentCommand.Execute(vm.CommentItems.First(c => c.CommentId == id)));
            app.WaitFor(() => app.CurrentPage != comments && app.Describe(app.CurrentPage).Contains("同意！"));
        }

        [Fact]
        public void ABlankCommentTheServerRefusesStaysOnThePopupWithAMessage()
        {
            var vm = (ContentCommentViewModel)VideoComments().BindingContext;
            app.Run(() => vm.AddCommand.Execute(vm));
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault() is ContentCommentAddPage);
            var popup = app.Run(() => PopupNavigation.Instance.PopupStack.Last());
            // The log is opened before the tap so that it records the alert the refusal raises.
            using var screen = new ScreenLog();
            app.Run(() => popup.FindByName<Editor>("TxtMessage").Text = "   ");
            app.Tap(popup, "确定");
            // Waiting for either outcome lets a popup that closed fail the asserts below instead
            // of running until the wait gives up.
            app.WaitFor(() => screen.Shows("[alert] 错误: 评论发送失败，请重试！") || !PopupNavigation.Instance.PopupStack.Contains(popup));
            Assert.True(app.Run(() => PopupNavigation.Instance.PopupStack.Contains(popup)));
            Assert.Equal("   ", app.Run(() => popup.FindByName<Editor>("TxtMessage").Text));
            Assert.True(screen.Shows("[alert] 错误: 评论发送失败，请重试！"));
            // Cancelling closes the popup, because the popup stack is shared and a popup left on
            // it would carry into the next test.
            app.Tap(popup, "取消");
            app.WaitFor(() => !PopupNavigation.Instance.PopupStack.Contains(popup));
        }

        /// <summary>
        /// Signs in, opens the video tab of the bag, and opens the comments of video 1 once its
        /// item has loaded. It returns only after comment 3 is in the list, which the like test and
        /// the first test's wait rely on.
        /// </summary>
        ContentCommentPage VideoComments()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var videos = app.Tab((TabbedPage)AccountSteps.OpenMenu(app, "我的书包"), "点播");
            var videoVm = (StudentVideoViewModel)videos.BindingContext;
            app.WaitFor(() => videoVm.VideoItems.Any(v => v.VideoId == 1));
            app.Run(() => videoVm.CommentCommand.Execute(videoVm.VideoItems.First(v => v.VideoId == 1)));
            var comments = app.WaitForPage<ContentCommentPage>();
            app.WaitFor(() => ((ContentCommentViewModel)comments.BindingContext).CommentItems.Any(c => c.CommentId == 3));
            return comments;
        }

        [Fact]
        public void ALikeIsKeptForItsUserAndASecondTapTakesItBack()
        {
            var comments = VideoComments();
            var vm = (ContentCommentViewModel)comments.BindingContext;
            // The item is read once and then polled, so the like command has to update that same
            // object in place.
            var comment = app.Run(() => vm.CommentItems.First(c => c.CommentId == 3));
            Assert.False(comment.IsLike);
            app.Run(() => vm.LikeCommand.Execute(comment));
            app.WaitFor(() => comment.IsLike && comment.LikeCount == 1);

            // Leaving and reopening the comments gives a fresh view model loaded again, so the
            // like seen below has come back from the server and not from memory.
            app.Run(() => comments.Navigation.PopAsync());
            comments = VideoComments();
            vm = (ContentCommentViewModel)comments.BindingContext;
            comment = app.Run(() => vm.CommentItems.First(c => c.CommentId == 3));
            Assert.True(comment.IsLike && comment.LikeCount == 1);
            app.Run(() => vm.LikeCommand.Execute(comment));
            app.WaitFor(() => !comment.IsLike && comment.LikeCount == 0);
            // The check covers every user's likes on comment 3, so taking the like back must
            // remove the row and not only flip a flag.
            lock (app.Store)
                Assert.DoesNotContain(app.Store.Rows("Likes"), l => l.I("CommentId") == 3);
        }
    }
}
