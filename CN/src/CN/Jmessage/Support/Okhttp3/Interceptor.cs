/*
 * Binds two Java interfaces: an interceptor and its chain. The interceptor has one method that
 * takes a chain and returns a Response. The chain exposes the current Request, Call and
 * Connection, three timeout readings, and three methods that each return a chain with one timeout
 * changed. The Java name Interceptor$Chain marks the chain as nested in Interceptor, while C#
 * declares it as a sibling named IInterceptorChain. Proceed is the only chain method that takes a
 * Request and returns a Response.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Interceptor']"
    [Register("cn/jmessage/support/okhttp3/Interceptor", "", "CN.Jmessage.Support.Okhttp3.IInterceptorInvoker")]
    public interface IInterceptor : IJavaObject
    {
        /// <summary>
        /// An implementation receives the chain and returns a Response; among the chain's members,
        /// Proceed is the one that yields a Response from a Request.
        /// </summary>
        [Register("intercept", "(Lcn/jmessage/support/okhttp3/Interceptor$Chain;)Lcn/jmessage/support/okhttp3/Response;", "GetIntercept_Lcn_jmessage_support_okhttp3_Interceptor_Chain_Handler:CN.Jmessage.Support.Okhttp3.IInterceptorInvoker, PrivoTra.Droid")]
        Response Intercept(IInterceptorChain chain);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Interceptor.Chain']"
    [Register("cn/jmessage/support/okhttp3/Interceptor$Chain", "", "CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker")]
    public interface IInterceptorChain : IJavaObject
    {
        [Register("call", "()Lcn/jmessage/support/okhttp3/Call;", "GetCallHandler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        ICall Call();

        /// <summary>
        /// "()I" means no arguments and a Java int; the unit is implied only by the name, unlike
        /// the With* methods, which take an explicit TimeUnit.
        /// </summary>
        [Register("connectTimeoutMillis", "()I", "GetConnectTimeoutMillisHandler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        int ConnectTimeoutMillis();

        [Register("connection", "()Lcn/jmessage/support/okhttp3/Connection;", "GetConnectionHandler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        IConnection Connection();

        /// <summary>
        /// The only chain member whose signature has a Request going in and a Response coming out.
        /// </summary>
        [Register("proceed", "(Lcn/jmessage/support/okhttp3/Request;)Lcn/jmessage/support/okhttp3/Response;", "GetProceed_Lcn_jmessage_support_okhttp3_Request_Handler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        Response Proceed(Request request);

        [Register("readTimeoutMillis", "()I", "GetReadTimeoutMillisHandler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        int ReadTimeoutMillis();

        [Register("request", "()Lcn/jmessage/support/okhttp3/Request;", "GetRequestHandler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        Request Request();

        /// <summary>
        /// "(ILjava/util/concurrent/TimeUnit;)" parses as a Java int followed by a TimeUnit. For
        /// example, WithConnectTimeout(30, TimeUnit.Seconds) passes 30 and the Seconds constant.
        /// Because the result is typed as IInterceptorChain, further With* calls can be chained on
        /// it.
        /// </summary>
        [Register("withConnectTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcn/jmessage/support/okhttp3/Interceptor$Chain;", "GetWithConnectTimeout_ILjava_util_concurrent_TimeUnit_Handler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        IInterceptorChain WithConnectTimeout(int timeout, Java.Util.Concurrent.TimeUnit unit);

        /// <summary>
        /// Same shape as WithConnectTimeout: an int and a TimeUnit in, an IInterceptorChain out.
        /// </summary>
        [Register("withReadTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcn/jmessage/support/okhttp3/Interceptor$Chain;", "GetWithReadTimeout_ILjava_util_concurrent_TimeUnit_Handler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        IInterceptorChain WithReadTimeout(int timeout, Java.Util.Concurrent.TimeUnit unit);

        /// <summary>
        /// Same shape again, so the three With* calls can follow one another on the returned chain.
        /// </summary>
        [Register("withWriteTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcn/jmessage/support/okhttp3/Interceptor$Chain;", "GetWithWriteTimeout_ILjava_util_concurrent_TimeUnit_Handler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        IInterceptorChain WithWriteTimeout(int timeout, Java.Util.Concurrent.TimeUnit unit);

        [Register("writeTimeoutMillis", "()I", "GetWriteTimeoutMillisHandler:CN.Jmessage.Support.Okhttp3.IInterceptorChainInvoker, PrivoTra.Droid")]
        int WriteTimeoutMillis();
    }
}
