/*
 * After a registration attempt, logs in with the same credentials. Only a successful registration
 * attaches LoginCallback, so the nickname update follows only that path.
 */
using CN.Jpush.IM.Api;
using CN.Jpush.IM.Android.Api;
using CN.Jpush.IM.Android.Api.Callback;
using ZenreVia.Helpers;

namespace ZenreVia.Droid.Services
{
    public class Registercallback : BasicCallback
    {
        public override void GotResult(int p0, string p1)
        {
            if (p0 == 0)
            {
                JMessageClient.Login(Settings.JmUserName, Settings.JmPassword, new LoginCallback());
            }
            else
            {
                JMessageClient.Login(Settings.JmUserName, Settings.JmPassword, (RequestCallback)null);
            }
        }
    }
}
