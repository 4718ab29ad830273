/*
 * Binds a Java callback interface with two void methods. One takes a call and an IOException, and
 * the other takes a call and its Response. A managed implementation is invoked from Java through
 * the handlers named in each connector.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Callback']"
    [Register("cn/jmessage/support/okhttp3/Callback", "", "CN.Jmessage.Support.Okhttp3.ICallbackInvoker")]
    public interface ICallback : IJavaObject
    {
        /// <summary>
        /// The exception arrives as Java.IO.IOException, a bound Java type rather than a .NET
        /// exception.
        /// </summary>
        [Register("onFailure", "(Lcn/jmessage/support/okhttp3/Call;Ljava/io/IOException;)V", "GetOnFailure_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_Handler:CN.Jmessage.Support.Okhttp3.ICallbackInvoker, PrivoTra.Droid")]
        void OnFailure(ICall call, Java.IO.IOException exception);

        [Register("onResponse", "(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Response;)V", "GetOnResponse_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_Handler:CN.Jmessage.Support.Okhttp3.ICallbackInvoker, PrivoTra.Droid")]
        void OnResponse(ICall call, Response response);
    }
}
