/*
 * Publishes download progress as a ChatMessageProgress. The message id is used both as MsgId and
 * as the MessagingCenter message name, so each subscriber listens to a single message's progress.
 */
using CN.Jpush.IM.Android.Api.Callback;
using System;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Forms;

namespace ZenreVia.Droid.Services
{
    /// <summary>
    /// 消息内容传输进度，包括接收和发送消息时对文本、图片、语音和视频内容下载和上传的进度进行更新
    /// 参考 http://docs.jiguang.cn/jpush/client/Android/android_im_sdk/#_31
    /// </summary>
    public class ContentDownloadProgressCallback : ProgressUpdateCallback
    {
        string messageId;

        public ContentDownloadProgressCallback(string messageId)
        {
            this.messageId = messageId;
        }

        public override void OnProgressUpdate(double p0)
        {
            // p0 is passed through unchanged, without scaling.
            MessagingCenter.Send(new ChatMessageProgress() { MsgId = messageId, Progress = p0 }, messageId);
        }
    }
}
