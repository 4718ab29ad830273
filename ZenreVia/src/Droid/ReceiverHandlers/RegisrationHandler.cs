/*
 * Handles the push registration broadcast. It reads the registration id from the bundle and calls
 * GetRegistrationID on the IJiguang service resolved through DependencyService.
 */
using Android.OS;
using System;
using System.Text;
using ZenreVia.Services;
using Xamarin.Forms;

namespace ZenreVia.Droid.ReceiverHandlers
{
    /// <summary>
    /// 极光推送注册成功的广播接收器处理
    /// </summary>
    public class RegisrationHandler : BaseHandler
    {
        public override string Action => "cn.jpush.android.intent.REGISTRATION";

        public override void Handle(Bundle bundle)
        {
            string regId = bundle.GetString("cn.jpush.android.REGISTRATION_ID");
            DependencyService.Get<IJiguang>().GetRegistrationID();
        }
    }
}
