/*
 * Handles the user opening a push notification. It first brings the app's main activity forward as
 * a launcher start. It then parses the notification extras as ReceiveInform JSON and publishes the
 * result on MessagingCenter under "ReceiverInform" with IsActive false. Any exception from
 * launching or parsing is caught here, so malformed extras only mean no message is sent. The
 * activity has already started by then.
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
    public class NotificationOpenHandler : BaseHandler
    {
        public override string Action => "cn.jpush.android.intent.NOTIFICATION_OPENED";

        public override void Handle(Bundle bundle)
        {
            string title = bundle.GetString("cn.jpush.android.NOTIFICATION_CONTENT_TITLE");
            string message = bundle.GetString("cn.jpush.android.ALERT");
            string extras = bundle.GetString("cn.jpush.android.EXTRA");
            string notifyId= bundle.GetString("cn.jpush.android.NOTIFICATION_ID");
            string msgId = bundle.GetString("cn.jpush.android.MSG_ID");
            try
            {
                // The application context is not an activity, which is why the NewTask flag below
                // is required to start an activity from it.
                Intent pushIntent = new Intent(Android.App.Application.Context, typeof(MainActivity));
                pushIntent.SetAction("android.intent.action.MAIN");
                pushIntent.AddCategory("android.intent.category.LAUNCHER");
                // With MAIN and LAUNCHER this acts like tapping the app icon, bringing back an
                // existing task instead of stacking a new copy.
                pushIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded);
                Android.App.Application.Context.StartActivity(pushIntent);

                // Null or empty extras skip publishing, but the activity has already been started.
                if (!string.IsNullOrEmpty(extras))
                {
                    ReceiveInform receiveInform = JsonConvert.DeserializeObject<ReceiveInform>(extras);

                    if (receiveInform != null)
                    {
                        // False marks an opened notification; NotificationReceivedHandler
                        // publishes the same message with true, so subscribers tell the two apart
                        // by IsActive.
                        receiveInform.IsActive = false;
                        MessagingCenter.Send(receiveInform, "ReceiverInform");
                    }
                }
            }
            catch(Exception ex)
            {
                string str = ex.Message;
            }
        }
    }
}
