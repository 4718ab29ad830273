/*
 * Handles the custom-message push broadcast. ReceiverHandler finds it through Action. Handle reads
 * the title, body, extras, content type, file path and message id by their push extra keys.
 * GetString returns null for any key that is absent.
 */
using Android.OS;
using System;
using System.Text;
using Android.Content;
using Android.App;
using Newtonsoft.Json;
using ZenreVia.Models.Inform;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.Droid.ReceiverHandlers
{
    /// <summary>
    /// 自定义消息处理
    /// </summary>
    public class MessageHandler : BaseHandler
    {
        /// <summary>
        /// Must equal a Receiver intent filter action. It is also the key under which
        /// ReceiverHandler stores this instance.
        /// </summary>
        public override string Action => "cn.jpush.android.intent.MESSAGE_RECEIVED";

        public override void Handle(Bundle bundle)
        {
            string title = bundle.GetString("cn.jpush.android.TITLE");
            string message = bundle.GetString("cn.jpush.android.MESSAGE");
            string extras = bundle.GetString("cn.jpush.android.EXTRA");
            string ContentType = bundle.GetString("cn.jpush.android.CONTENT_TYPE");
            string FilePath = bundle.GetString("cn.jpush.android.FILE_PATH");
            string msgId = bundle.GetString("cn.jpush.android.MSG_ID");
        }
    }
}
