/*
 * Receives the profile update result and ignores it.
 */
using CN.Jpush.IM.Api;

namespace ZenreVia.Droid.Services
{
    public class UpdateMyInfocallback
        : BasicCallback
    {
        public override void GotResult(int p0, string p1)
        {
        }
    }
}
