/*
 * Handles the JMessage login result. Code 801003 triggers registration with the stored
 * credentials, and Registercallback then logs in again. Code 0 sets the nickname from
 * Settings.UserXm and saves it. Other codes are only logged.
 */
using ZenreVia.Helpers;
using CN.Jpush.IM.Api;
using CN.Jpush.IM.Android.Api;
using CN.Jpush.IM.Android.Api.Model;
using Android.Util;

namespace ZenreVia.Droid.Services
{
    public class LoginCallback : BasicCallback
    {
        public override void GotResult(int p0, string p1)
        {
            Log.WriteLine(LogPriority.Verbose, "Jiguang Login", $"LoginCallback:p1={p0},p1={p1}");
            //801003 未注册
            if (p0 == 801003)
            {
                // Registercallback attaches a new LoginCallback on success, so a successful login
                // afterwards also reaches the nickname update.
                JMessageClient.Register(Settings.JmUserName, Settings.JmPassword, new Registercallback());
            }
            else if(p0==0)
            {
                var user = JMessageClient.MyInfo;
                user.SetNickname(Settings.UserXm);
                JMessageClient.UpdateMyInfo(UserInfo.Field.Nickname, user, new UpdateMyInfocallback());
            }
        }
    }
}
