/*
 * Declares C# counterparts of two Java interfaces, a byte sink and a byte source, so Java code and
 * C# code can call each other through them. Each Register attribute pairs a member with its Java
 * name and JNI signature. It also names a Get…Handler method on the matching Invoker type, which
 * the runtime uses to send Java calls to a C# implementation.
 */
using Android.App;
using Android.Runtime;
using CN.Jmessage.Support.Okio;
using Java.Interop;
using Java.IO;
using System;

namespace CN.Jmessage.Support.Okio
{
    /// <summary>
    /// Extending ICloseable and IFlushable lets a sink be passed wherever those Java types are
    /// expected. Close and Flush are still redeclared below so each carries its own registration.
    /// </summary>
    [Register("cn/jmessage/support/okio/Sink", "", "CN.Jmessage.Support.Okio.ISinkInvoker")]
    public interface ISink : IJavaObject, ICloseable, IFlushable {
        [Register ("close", "()V", "GetCloseHandler:CN.Jmessage.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        void Close ();

        [Register ("flush", "()V", "GetFlushHandler:CN.Jmessage.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        void Flush ();

        [Register ("timeout", "()Lcn/jmessage/support/okio/Timeout;", "GetTimeoutHandler:CN.Jmessage.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        global::CN.Jmessage.Support.Okio.Timeout Timeout ();

        [Register ("write", "(Lcn/jmessage/support/okio/Buffer;J)V", "GetWrite_Lcn_jmessage_support_okio_Buffer_JHandler:CN.Jmessage.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        void Write (global::CN.Jmessage.Support.Okio.Buffer p0, long p1);
    }

    [Register("cn/jmessage/support/okio/Source", "", "CN.Jmessage.Support.Okio.ISourceInvoker")]
    public interface ISource : IJavaObject, ICloseable {
        [Register ("close", "()V", "GetCloseHandler:CN.Jmessage.Support.Okio.ISourceInvoker, PrivoTra.Droid")]
        void Close ();

        /// <summary>
        /// The J after the closing parenthesis means the Java method returns a long, so Read
        /// returns long, unlike Write, which returns void.
        /// </summary>
        [Register ("read", "(Lcn/jmessage/support/okio/Buffer;J)J", "GetRead_Lcn_jmessage_support_okio_Buffer_JHandler:CN.Jmessage.Support.Okio.ISourceInvoker, PrivoTra.Droid")]
        long Read (global::CN.Jmessage.Support.Okio.Buffer p0, long p1);

        [Register ("timeout", "()Lcn/jmessage/support/okio/Timeout;", "GetTimeoutHandler:CN.Jmessage.Support.Okio.ISourceInvoker, PrivoTra.Droid")]
        global::CN.Jmessage.Support.Okio.Timeout Timeout ();
    }
}
