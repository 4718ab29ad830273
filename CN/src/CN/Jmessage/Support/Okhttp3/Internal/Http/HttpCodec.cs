/*
 * Binds a Java interface for the request and response halves of an HTTP exchange. On the request
 * side, it writes headers and creates a body Sink for a given content length. On the response
 * side, it reads headers into a Response.Builder and opens a body from a Response. Cancel,
 * FinishRequest and FlushRequest are argument-free void methods.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3.Internal.Http
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http']/interface[@name='HttpCodec']"
    [Register("cn/jmessage/support/okhttp3/internal/http/HttpCodec", "", "CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker")]
    public interface IHttpCodec : IJavaObject
    {
        [Register("cancel", "()V", "GetCancelHandler:CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker, PrivoTra.Droid")]
        void Cancel();

        /// <summary>
        /// "J" is a Java long, so contentLength is a C# long; the returned ISink comes from the
        /// Okio binding.
        /// </summary>
        [Register("createRequestBody", "(Lcn/jmessage/support/okhttp3/Request;J)Lcn/jmessage/support/okio/Sink;", "GetCreateRequestBody_Lcn_jmessage_support_okhttp3_Request_JHandler:CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker, PrivoTra.Droid")]
        CN.Jmessage.Support.Okio.ISink CreateRequestBody(Request request, long contentLength);

        [Register("finishRequest", "()V", "GetFinishRequestHandler:CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker, PrivoTra.Droid")]
        void FinishRequest();

        [Register("flushRequest", "()V", "GetFlushRequestHandler:CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker, PrivoTra.Droid")]
        void FlushRequest();

        [Register("openResponseBody", "(Lcn/jmessage/support/okhttp3/Response;)Lcn/jmessage/support/okhttp3/ResponseBody;", "GetOpenResponseBody_Lcn_jmessage_support_okhttp3_Response_Handler:CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker, PrivoTra.Droid")]
        ResponseBody OpenResponseBody(Response response);

        /// <summary>
        /// "(Z)" is one boolean argument; the result type Response$Builder is the Java builder
        /// nested in Response, surfaced as the C# nested type Response.Builder.
        /// </summary>
        [Register("readResponseHeaders", "(Z)Lcn/jmessage/support/okhttp3/Response$Builder;", "GetReadResponseHeaders_ZHandler:CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker, PrivoTra.Droid")]
        Response.Builder ReadResponseHeaders(bool expectContinue);

        /// <summary>
        /// Takes only the Request and returns void ("V"), so it yields no value to check.
        /// </summary>
        [Register("writeRequestHeaders", "(Lcn/jmessage/support/okhttp3/Request;)V", "GetWriteRequestHeaders_Lcn_jmessage_support_okhttp3_Request_Handler:CN.Jmessage.Support.Okhttp3.Internal.Http.IHttpCodecInvoker, PrivoTra.Droid")]
        void WriteRequestHeaders(Request request);
    }
}
