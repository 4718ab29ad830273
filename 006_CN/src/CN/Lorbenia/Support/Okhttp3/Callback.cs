using Android.Runtime;

namespace CN.Lorbenia.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.lorbenia.support.okhttp3']/interface[@name='Callback']"
    [Register("cn/lorbenia/support/okhttp3/Callback", "", "CN.Lorbenia.Support.Okhttp3.ICallbackInvoker")]
    public interface ICallback : IJavaObject
    {
        /// <summary>
        /// Called on a background thread for cancellation, timeouts or network errors.
        /// </summary>
        [Register("onFailure", "(Lcn/lorbenia/support/okhttp3/Call;Ljava/io/IOException;)V", "GetOnFailure_Lcn_lorbenia_support_okhttp3_Call_Ljava_io_IOException_Handler:CN.Lorbenia.Support.Okhttp3.ICallbackInvoker, PrivoTra.Droid")]
        void OnFailure(ICall call, Java.IO.IOException exception);

        /// <summary>
        /// Also called for HTTP error codes; the caller must close the response body.
        /// </summary>
        [Register("onResponse", "(Lcn/lorbenia/support/okhttp3/Call;Lcn/lorbenia/support/okhttp3/Response;)V", "GetOnResponse_Lcn_lorbenia_support_okhttp3_Call_Lcn_lorbenia_support_okhttp3_Response_Handler:CN.Lorbenia.Support.Okhttp3.ICallbackInvoker, PrivoTra.Droid")]
        void OnResponse(ICall call, Response response);
    }
}
