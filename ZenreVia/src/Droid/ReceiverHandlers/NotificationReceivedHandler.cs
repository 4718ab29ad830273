/*
 * Handles a push notification arriving. If the extras parse to a ReceiveInform, it raises the
 * unread count and asks IJiguang to update the badge. It then marks the inform IsActive true and
 * publishes it under "ReceiverInform", the same name NotificationOpenHandler uses. There is no
 * catch here; a JSON error propagates to ReceiverHandler.Handle, which absorbs faults.
 */
using System;
using System.Text;
using Android.OS;
using ZenreVia.Models;
using Newtonsoft.Json;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using ZenreVia.Services;

namespace ZenreVia.Droid.ReceiverHandlers
{
    public class NotificationReceivedHandler : BaseHandler
    {
        public override string Action => "cn.jpush.android.intent.NOTIFICATION_RECEIVED";

        public override void Handle(Bundle bundle)
        {
            string title = bundle.GetString("cn.jpush.android.NOTIFICATION_CONTENT_TITLE");
            string message = bundle.GetString("cn.jpush.android.ALERT");
            string extras = bundle.GetString("cn.jpush.android.EXTRA");
            string notifyId = bundle.GetString("cn.jpush.android.NOTIFICATION_ID");
            string msgId = bundle.GetString("cn.jpush.android.MSG_ID");
            string ContentType = bundle.GetString("cn.jpush.android.CONTENT_TYPE");
            string HtmlPath = bundle.GetString("cn.jpush.android.HTML_PATH");
            string HtmlRes = bundle.GetString("cn.jpush.android.HTML_RES");

            if (!string.IsNullOrEmpty(extras))
            {
                ReceiveInform receiveInform = JsonConvert.DeserializeObject<ReceiveInform>(extras);

                if (receiveInform != null)
                {
                    // The count is raised before SetAppBadgeCount is called. Each received
                    // notification with valid extras adds exactly one.
                    App.DataModel.UnReadInformCount++;
                    DependencyService.Get<IJiguang>().SetAppBadgeCount();
                    receiveInform.IsActive = true;
                    MessagingCenter.Send(receiveInform, "ReceiverInform");
                }
            }
        }
    }
}
