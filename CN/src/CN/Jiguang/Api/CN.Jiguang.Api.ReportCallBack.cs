/*
 * Binds a Java callback interface whose single method receives one Java int (JNI signature (I)V)
 * and returns nothing.
 */
using Android.Runtime;

namespace CN.Jiguang.Api
{
    [Register("cn/jiguang/api/ReportCallBack", "", "CN.Jiguang.Api.IReportCallBackInvoker")]
    public interface IReportCallBack : IJavaObject
    {
        [Register("onFinish", "(I)V", "GetOnFinish_IHandler:CN.Jiguang.Api.IReportCallBackInvoker, JiguangBindings.Droid")]
        void OnFinish(int p0);
    }
}
