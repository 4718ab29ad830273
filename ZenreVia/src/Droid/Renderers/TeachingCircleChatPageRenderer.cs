/*
 * Page renderer for the teaching circle chat page. It leaves the current JMessage conversation
 * when the view detaches and again when the renderer is disposed. Exiting is repeated in both
 * paths, so the conversation is left whichever happens first.
 */
using ZenreVia.Chat;
using ZenreVia.Helpers;
using CN.Jpush.IM.Android.Api;
using CN.Jpush.IM.Android.Api.Model;
using XamControls.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Media;
using ZenreVia.Droid.Services;
using ZenreVia.Services;
using CN.Jpush.IM.Android.Api.Event;
using Newtonsoft.Json;
using ZenreVia.Models;
using ZenreVia.Pages;
using Org.Json;
using Android.Content;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using ZenreVia.PhotoView;

[assembly: ExportRenderer(typeof(ZenreVia.Pages.TeachingCircleChatPage), typeof(ZenreVia.Droid.Renderers.TeachingCircleChatPageRenderer))]
namespace ZenreVia.Droid.Renderers
{
    public class TeachingCircleChatPageRenderer : PageRenderer
    {
        ZenreVia.Pages.TeachingCircleChatPage page;

        Conversation currentConversation;

        public TeachingCircleChatPageRenderer(Context context)
            : base(context)
        {

        }

        /// <summary>
        /// Leaves the active JMessage conversation.
        /// </summary>
        private void TeachingCircleChatPageRenderer_ViewDetachedFromWindow(object sender, ViewDetachedFromWindowEventArgs e)
        {
            JMessageClient.ExitConversation();
        }

        protected override void Dispose(bool disposing)
        {
            // Exits before base.Dispose, and does so on every Dispose call, whether disposing is
            // true or false.
            JMessageClient.ExitConversation();
            base.Dispose(disposing);
        }

    }
}
