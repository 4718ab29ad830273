/*
 * Exposes a Java IOException subclass to managed code, carrying an error-code object held in a
 * Java field. The public constructor creates the Java exception with that error code. The
 * ErrorCode property reads and writes the Java field directly through the static _members table,
 * so the value is never stored on the managed side.
 */
using Android.Runtime;
using System;


namespace CN.Jmessage.Support.Okhttp3.Internal.Http2
{
    /// <summary>
    /// Derives from the Java IOException wrapper, so it can be thrown and caught as a Java
    /// throwable as well as a managed exception.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("cn/jmessage/support/okhttp3/internal/http2/StreamResetException", DoNotGenerateAcw = true)]
    public sealed class StreamResetException : global::Java.IO.IOException
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http2']/class[@name='StreamResetException']/field[@name='errorCode']"
        [Register("errorCode")]
        public global::CN.Jmessage.Support.Okhttp3.Internal.Http2.ErrorCode ErrorCode
        {
            // Fetches the errorCode field by name and signature and wraps the local reference
            // returned, taking ownership of it.
            get
            {
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Http2.ErrorCode>(_members.InstanceFields.GetObjectValue("errorCode.Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a local reference for the new value to pass to SetValue.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("errorCode.Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    // Frees that local reference in the finally, so it is released whether or not
                    // SetValue throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Class handle taken from _members; ThresholdClass and ThresholdType below report the same
        /// binding.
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
        /// Used by the runtime to wrap a Java exception object that already exists.
        /// </summary>
        internal StreamResetException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http2']/class[@name='StreamResetException']/constructor[@name='StreamResetException' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.internal.http2.ErrorCode']]"
        [Register(".ctor", "(Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;)V", "")]
        public unsafe StreamResetException(global::CN.Jmessage.Support.Okhttp3.Internal.Http2.ErrorCode p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Casts to Throwable to read the handle. If a Java object is already attached,
            // construction stops here so a second one is not created.
            if (((global::Java.Lang.Throwable)this).Handle != IntPtr.Zero)
                return;
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Allocates the Java exception, binds its local reference to this wrapper, then
                // finishes the Java constructor with the error-code argument.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcn/jmessage/support/okhttp3/internal/http2/ErrorCode;)V", this, __args);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Static lookup table used by the field accessors and the constructor above.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/okhttp3/internal/http2/StreamResetException", typeof(StreamResetException));
    }
}
