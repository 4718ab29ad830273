/*
 * Lets managed code drive a Java stream object through JNI. It has no managed state of its own:
 * each property and method calls the matching Java member through the shared static _members table
 * and wraps whatever reference comes back. Stream ids, headers, the sink and source, timeouts and
 * close handling all live in the Java object and are read or changed only through these calls.
 * Java lists become IList wrappers on the way out, and managed lists become local JNI references
 * on the way in.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;


namespace CN.Jmessage.Support.Okhttp3.Internal.Http2
{
    /// <summary>
    /// Bound to an existing Java class, so no Java callable wrapper is generated for this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("cn/jmessage/support/okhttp3/internal/http2/Http2Stream", DoNotGenerateAcw = true)]
    public sealed class Http2Stream : global::Java.Lang.Object
    {

        /// <summary>
        /// Java class handle, taken from _members and never from an instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {

                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {

                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this wrapper's members belong to.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {

                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {

                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps a stream object that Java already created; this type exposes
        /// no public constructor.
        /// </summary>
        internal Http2Stream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public unsafe global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Http2Connection Connection
        {
            // Calls the Java getter directly, without virtual dispatch. The returned local
            // reference goes to GetObject with TransferLocalRef, so the wrapper owns it.
            [Register("getConnection", "()Lcn/jmessage/support/okhttp3/internal/http2/Http2Connection;", "")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getConnection.()Lcn/jmessage/support/okhttp3/internal/http2/Http2Connection;", this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Http2Connection>(__r.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }


        public unsafe global::CN.Jmessage.Support.Okhttp3.Internal.Http2.ErrorCode ErrorCode
        {
            // Reads the stream's error code from Java on every access. Nothing is cached, so two
            // reads can differ if the Java object changes in between.
            [Register("getErrorCode", "()Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;", "")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getErrorCode.()Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;", this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.ErrorCode>(__r.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }


        public unsafe int Id
        {
            // Returns the Java int unchanged. No managed conversion or range check is applied.
            [Register("getId", "()I", "")]
            get
            {
                try
                {
                    int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method("getId.()I", this, null);
                    return __ret;
                }
                finally
                {
                }
            }
        }


        public unsafe bool IsLocallyInitiated
        {
            // Reads the flag from Java on every access, like the other getters.
            [Register("isLocallyInitiated", "()Z", "")]
            get
            {
                try
                {
                    bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLocallyInitiated.()Z", this, null);
                    return __ret;
                }
                finally
                {
                }
            }
        }


        public unsafe bool IsOpen
        {
            // The value comes live from Java, so a result may be out of date as soon as the
            // stream's Java state changes.
            [Register("isOpen", "()Z", "")]
            get
            {
                try
                {
                    bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isOpen.()Z", this, null);
                    return __ret;
                }
                finally
                {
                }
            }
        }


        public unsafe global::System.Collections.Generic.IList<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Header> RequestHeaders
        {
            // Wraps the returned Java list in an IList of Header, taking over the local reference.
            // Items are read through the wrapper.
            [Register("getRequestHeaders", "()Ljava/util/List;", "")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRequestHeaders.()Ljava/util/List;", this, null);
                    return global::Android.Runtime.JavaList<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Header>.FromJniHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }


        public unsafe global::CN.Jmessage.Support.Okio.ISink Sink
        {
            // GetObject resolves the returned handle to a managed ISink wrapper, so writes to it
            // go to the Java sink.
            [Register("getSink", "()Lcn/jmessage/support/okio/Sink;", "")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSink.()Lcn/jmessage/support/okio/Sink;", this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.ISink>(__r.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }


        public unsafe global::CN.Jmessage.Support.Okio.ISource Source
        {
            // Same pattern as Sink, giving an ISource wrapper over the Java source.
            [Register("getSource", "()Lcn/jmessage/support/okio/Source;", "")]
            get
            {
                try
                {
                    global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSource.()Lcn/jmessage/support/okio/Source;", this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.ISource>(__r.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http2']/class[@name='Http2Stream']/method[@name='close' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.internal.http2.ErrorCode']]"
        [Register("close", "(Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;)V", "")]
        public unsafe void Close(global::CN.Jmessage.Support.Okhttp3.Internal.Http2.ErrorCode p0)
        {
            // Passes the error code to the Java close method. A null argument becomes a null Java
            // reference, because the handle is IntPtr.Zero.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // One argument slot on the stack holds the handle. The slot does not keep the
                // managed object alive, which is why KeepAlive follows.
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("close.(Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;)V", this, __args);
            }
            finally
            {
                // Keeps the error-code wrapper reachable until Java has returned from close.
                global::System.GC.KeepAlive(p0);
            }
        }


        /// <summary>
        /// Takes the same argument as Close but calls the separate Java closeLater method, so any
        /// difference in timing comes from Java.
        /// </summary>
        [Register("closeLater", "(Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;)V", "")]
        public unsafe void CloseLater(global::CN.Jmessage.Support.Okhttp3.Internal.Http2.ErrorCode p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("closeLater.(Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }


        /// <summary>
        /// Returns a wrapper for the Java read Timeout object, taking over the returned local
        /// reference.
        /// </summary>
        [Register("readTimeout", "()Lcn/jmessage/support/okio/Timeout;", "")]
        public unsafe global::CN.Jmessage.Support.Okio.Timeout ReadTimeout()
        {
            try
            {
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("readTimeout.()Lcn/jmessage/support/okio/Timeout;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.Timeout>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http2']/class[@name='Http2Stream']/method[@name='sendResponseHeaders' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;cn.jmessage.support.okhttp3.internal.http2.Header&gt;'] and parameter[2][@type='boolean']]"
        [Register("sendResponseHeaders", "(Ljava/util/List;Z)V", "")]
        public unsafe void SendResponseHeaders(global::System.Collections.Generic.IList<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Header> p0, bool p1)
        {
            // Turns the managed list into a local JNI reference before the call. It is created
            // outside the try, so the finally only runs once the handle exists.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Header>.ToLocalJniHandle(p0);
            try
            {
                // Two argument slots: the list handle first, then the boolean, matching the order
                // in the (Ljava/util/List;Z)V signature.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("sendResponseHeaders.(Ljava/util/List;Z)V", this, __args);
            }
            finally
            {
                // The local reference made for the list is always freed here, even if the Java
                // call throws. Local references are limited per JNI frame.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                global::System.GC.KeepAlive(p0);
            }
        }


        /// <summary>
        /// Wraps the Java list that takeResponseHeaders returns. Whatever the Java method does to
        /// the stream's own header state happens on the Java side.
        /// </summary>
        [Register("takeResponseHeaders", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Header> TakeResponseHeaders()
        {
            try
            {
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("takeResponseHeaders.()Ljava/util/List;", this, null);
                return global::Android.Runtime.JavaList<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.Header>.FromJniHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Mirrors ReadTimeout for the Java write-timeout object.
        /// </summary>
        [Register("writeTimeout", "()Lcn/jmessage/support/okio/Timeout;", "")]
        public unsafe global::CN.Jmessage.Support.Okio.Timeout WriteTimeout()
        {
            try
            {
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("writeTimeout.()Lcn/jmessage/support/okio/Timeout;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.Timeout>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static JNI lookup table shared by every member above and created once per type.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/okhttp3/internal/http2/Http2Stream", typeof(Http2Stream));
    }
}
