/*
 * Publishes upload progress as a ChatMessageProgress under the target id. All messages to one
 * target share a channel, and subscribers tell them apart by MsgId.
 */
using System;
using CN.Jpush.IM.Android.Api.Callback;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Forms;

namespace ZenreVia.Droid.Services
{
    public class ContentUploadProgressCallback: ProgressUpdateCallback
    {
        string messageId;
        string targetId;

        public ContentUploadProgressCallback(string messageId,string targetId)
        {
            this.messageId = messageId;
            this.targetId = targetId;
        }

        public override void OnProgressUpdate(double p0)
        {
            MessagingCenter.Send(new ChatMessageProgress() { MsgId = messageId, Progress = p0 }, targetId);
        }
    }
}
