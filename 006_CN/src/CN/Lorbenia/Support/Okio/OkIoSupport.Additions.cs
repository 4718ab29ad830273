using Android.App;
using Android.Runtime;
using CN.Lorbenia.Support.Okio;
using Java.Interop;
using Java.IO;
using System;

namespace CN.Lorbenia.Support.Okio
{
    /// <summary>
    /// ISink extends ICloseable and IFlushable, so Close and Flush here also satisfy those
    /// contracts through the same registered Java methods.
    /// </summary>
    [Register("cn/lorbenia/support/okio/Sink", "", "CN.Lorbenia.Support.Okio.ISinkInvoker")]
    public interface ISink : IJavaObject, ICloseable, IFlushable {
        [Register ("close", "()V", "GetCloseHandler:CN.Lorbenia.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        void Close ();

        [Register ("flush", "()V", "GetFlushHandler:CN.Lorbenia.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        void Flush ();

        [Register ("timeout", "()Lcn/lorbenia/support/okio/Timeout;", "GetTimeoutHandler:CN.Lorbenia.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        global::CN.Lorbenia.Support.Okio.Timeout Timeout ();

        /// <summary>
        /// The long argument maps to the "J" in the signature and is a 64-bit byte count taken from
        /// the Buffer.
        /// </summary>
        [Register ("write", "(Lcn/lorbenia/support/okio/Buffer;J)V", "GetWrite_Lcn_lorbenia_support_okio_Buffer_JHandler:CN.Lorbenia.Support.Okio.ISinkInvoker, PrivoTra.Droid")]
        void Write (global::CN.Lorbenia.Support.Okio.Buffer p0, long p1);
    }

    [Register("cn/lorbenia/support/okio/Source", "", "CN.Lorbenia.Support.Okio.ISourceInvoker")]
    public interface ISource : IJavaObject, ICloseable {
        [Register ("close", "()V", "GetCloseHandler:CN.Lorbenia.Support.Okio.ISourceInvoker, PrivoTra.Droid")]
        void Close ();

        /// <summary>
        /// The "J" return means the Java caller receives a 64-bit long back from this method.
        /// </summary>
        [Register ("read", "(Lcn/lorbenia/support/okio/Buffer;J)J", "GetRead_Lcn_lorbenia_support_okio_Buffer_JHandler:CN.Lorbenia.Support.Okio.ISourceInvoker, PrivoTra.Droid")]
        long Read (global::CN.Lorbenia.Support.Okio.Buffer p0, long p1);

        [Register ("timeout", "()Lcn/lorbenia/support/okio/Timeout;", "GetTimeoutHandler:CN.Lorbenia.Support.Okio.ISourceInvoker, PrivoTra.Droid")]
        global::CN.Lorbenia.Support.Okio.Timeout Timeout ();
    }
}
