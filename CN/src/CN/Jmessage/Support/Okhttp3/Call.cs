/*
 * Binds two Java interfaces from one package. The first represents a single HTTP call, with two
 * state getters, cancellation, cloning, and both callback-based and direct execution. The second
 * is a factory whose newCall turns a Request into such a call. Each member maps to a Java method
 * through its Register name and JNI signature.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Call']"
    [Register("cn/jmessage/support/okhttp3/Call", "", "CN.Jmessage.Support.Okhttp3.ICallInvoker")]
    public interface ICall : Java.Lang.ICloneable, IJavaObject
    {
        /// <summary>
        /// Both state flags are Java boolean getters ("()Z") exposed as read-only C# properties, so
        /// managed code cannot set them.
        /// </summary>
        bool IsCanceled
        {
            [Register("isCanceled", "()Z", "GetIsCanceledHandler:CN.Jmessage.Support.Okhttp3.ICallInvoker, PrivoTra.Droid")]
            get;
        }

        bool IsExecuted
        {
            [Register("isExecuted", "()Z", "GetIsExecutedHandler:CN.Jmessage.Support.Okhttp3.ICallInvoker, PrivoTra.Droid")]
            get;
        }

        [Register("cancel", "()V", "GetCancelHandler:CN.Jmessage.Support.Okhttp3.ICallInvoker, PrivoTra.Droid")]
        void Cancel();

        /// <summary>
        /// Returns ICall, matching the Call type in the JNI signature, so the copy is usable
        /// without conversion.
        /// </summary>
        [Register("clone", "()Lcn/jmessage/support/okhttp3/Call;", "GetCloneHandler:CN.Jmessage.Support.Okhttp3.ICallInvoker, PrivoTra.Droid")]
        ICall Clone();

        /// <summary>
        /// Pairs with ICallback, whose two methods take an ICall as their first argument; the
        /// trailing V means the Java method returns void.
        /// </summary>
        [Register("enqueue", "(Lcn/jmessage/support/okhttp3/Callback;)V", "GetEnqueue_Lcn_jmessage_support_okhttp3_Callback_Handler:CN.Jmessage.Support.Okhttp3.ICallInvoker, PrivoTra.Droid")]
        void Enqueue(ICallback callback);

        /// <summary>
        /// Returns a Response object directly, instead of taking a callback as Enqueue does.
        /// </summary>
        [Register("execute", "()Lcn/jmessage/support/okhttp3/Response;", "GetExecuteHandler:CN.Jmessage.Support.Okhttp3.ICallInvoker, PrivoTra.Droid")]
        Response Execute();

        [Register("request", "()Lcn/jmessage/support/okhttp3/Request;", "GetRequestHandler:CN.Jmessage.Support.Okhttp3.ICallInvoker, PrivoTra.Droid")]
        Request Request();
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Call.Factory']"
    [Register("cn/jmessage/support/okhttp3/Call$Factory", "", "CN.Jmessage.Support.Okhttp3.ICallFactoryInvoker")]
    public interface ICallFactory : IJavaObject
    {
        [Register("newCall", "(Lcn/jmessage/support/okhttp3/Request;)Lcn/jmessage/support/okhttp3/Call;", "GetNewCall_Lcn_jmessage_support_okhttp3_Request_Handler:CN.Jmessage.Support.Okhttp3.ICallFactoryInvoker, PrivoTra.Droid")]
        ICall NewCall(Request request);
    }
}
