/*
 * Handles the end of a JMessage media download. With code 0 and no target path, it publishes the
 * SDK file's path. With a target path, it replaces any existing file there with the download and
 * publishes that path. Either way the message name is "{messageId}_fileName", for example
 * "m1_fileName". A nonzero code does nothing, and IO errors are only logged.
 */
using CN.Jpush.IM.Android.Api.Callback;
using System;
using System.IO;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Forms;

namespace ZenreVia.Droid.Services
{
    /// <summary>
    /// 接收完整消息后
    /// 完整消息指：Android端播放视频、语音，手动下载图片之后才会收到
    /// </summary>
    public class ContentDownloadCompletionCallback : DownloadCompletionCallback
    {
        string messageId;
        string localFilePath;

        public ContentDownloadCompletionCallback(string messageId, string localFilePath)
        {
            this.messageId = messageId;
            this.localFilePath = localFilePath;
        }

        public override void OnComplete(int code, string p1, Java.IO.File p2)
        {
            if (code == 0)
            {
                try
                {
                    if (string.IsNullOrEmpty(localFilePath))
                    {
                        MessagingCenter.Send(p2.AbsolutePath, $"{messageId}_fileName");
                    }
                    else
                    {
                        // File.Move throws when the destination exists, so an older copy is
                        // deleted first.
                        if (File.Exists(localFilePath))
                        {
                            File.Delete(localFilePath);
                        }
                        // The file is moved, so it no longer exists at the SDK's original path.
                        File.Move(p2.AbsolutePath, localFilePath);
                        MessagingCenter.Send(localFilePath, $"{messageId}_fileName");
                    }
                }
                catch(Exception ex)
                {
                    System.Console.WriteLine(ex);
                }                
            }
        }
    }
}
