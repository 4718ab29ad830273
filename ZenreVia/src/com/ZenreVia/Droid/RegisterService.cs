/*
 * Android service that, when created, turns on debug mode, initializes JPush and JMessageClient,
 * and registers JMessageEventReceiver for messaging events. OnBind returns null, so it can only be
 * started, not bound.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using ZenreVia.Droid.Jiguang;
using CN.Jpush.Android.Api;
using CN.Jpush.IM.Android.Api;

namespace com.ZenreVia.Droid
{
    [Service]
    [IntentFilter(new String[] { "com.ZenreVia.Droid.intent.RegisterService" }, Categories = new String[] { "com.ZenreVia.Droid" })]
    public class RegisterService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            JPushInterface.SetDebugMode(true);
            JPushInterface.Init(this);

            JMessageClient.SetDebugMode(true);
            JMessageClient.Init(this);
            JMessageClient.RegisterEventReceiver(new JMessageEventReceiver());
        }


        public override void OnDestroy()
        {
            base.OnDestroy();
            // Starts itself again as it is destroyed so the messaging setup stays running.
            this.StartService(new Intent(this, typeof(RegisterService)));
        }
    }
}
