/*
 * Opens ScaleImageActivity to show one image. The image is identified by a single extra:
 * "fileName", "url" or "msgId". Each method starts the activity from the application context,
 * which needs the NewTask flag. Only ShowUrl catches and logs exceptions; the other two let them
 * propagate.
 */
using System;
using Android.Content;
using Android.App;
using ZenreVia.Services;

namespace ZenreVia.Droid.Services
{
    public class ScaleImage : IScaleImage
    {
        /// <summary>
        /// 显示指定文件名的图片
        /// </summary>
        /// <param name="fileName"></param>
        public void ShowFile(string fileName)
        {
            Intent intent = new Intent(Android.App.Application.Context, typeof(ScaleImageActivity));
            intent.PutExtra("fileName", fileName);
            // Required because the application context is not an activity.
            intent.SetFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }

        /// <summary>
        /// 显示指定URL的图片
        /// </summary>
        /// <param name="url"></param>
        public void ShowUrl(string url)
        {
            try
            {
                Intent intent = new Intent(Android.App.Application.Context, typeof(ScaleImageActivity));
                intent.PutExtra("url", url);
                intent.SetFlags(ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(intent);                
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// 显示指定msgId的图片
        /// </summary>
        /// <param name="msgId"></param>
        public void ShowMsgId(string msgId)
        {
            Intent intent = new Intent(Android.App.Application.Context, typeof(ScaleImageActivity));
            intent.PutExtra("msgId", msgId);
            intent.SetFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }
    }
}
