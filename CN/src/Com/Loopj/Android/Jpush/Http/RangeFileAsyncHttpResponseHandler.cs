/*
 * Binds an abstract Java response handler that is built from a file and extends
 * FileAsyncHttpResponseHandler. It adds one overridable step that receives an outgoing URI
 * request. Managed code must subclass it. The subclass constructor passes the file to the Java
 * constructor, and a Java call of updateRequestHeaders reaches the subclass through
 * n_UpdateRequestHeaders.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Http.Client.Methods;

namespace Com.Loopj.Android.Jpush.Http
{
    /// <summary>
    /// Being abstract, this type can only be created through a subclass, so GetType() in the public
    /// constructor always names a managed subclass.
    /// </summary>
    [Register("com/loopj/android/jpush/http/RangeFileAsyncHttpResponseHandler", DoNotGenerateAcw = true)]
    public abstract class RangeFileAsyncHttpResponseHandler : FileAsyncHttpResponseHandler
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/loopj/android/jpush/http/RangeFileAsyncHttpResponseHandler", typeof(RangeFileAsyncHttpResponseHandler));

        static Delegate cb_updateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, handing the reference and its ownership rule
        /// straight to the base class.
        /// </summary>
        protected RangeFileAsyncHttpResponseHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes the file as its Java handle, or a Java null when p0 is null. It returns early
        /// when the handle is already set, so no second Java object is made.
        /// </summary>
        [Register(".ctor", "(Ljava/io/File;)V", "")]
        public unsafe RangeFileAsyncHttpResponseHandler(Java.IO.File p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/io/File;)V";

            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        static Delegate GetUpdateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_Handler()
        {
            if (cb_updateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_ == null)
                cb_updateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UpdateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_));
            return cb_updateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_;
        }

        /// <summary>
        /// Borrows the request reference without owning it and calls the virtual method, so a
        /// subclass override handles the Java call.
        /// </summary>
        static void n_UpdateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<RangeFileAsyncHttpResponseHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var request = Java.Lang.Object.GetObject<IHttpUriRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.UpdateRequestHeaders(request);
        }

        /// <summary>
        /// Calls the Java updateRequestHeaders on this object. A non-null p0 must derive from
        /// Java.Lang.Object, or the cast throws InvalidCastException before Java is reached.
        /// </summary>
        [Register("updateRequestHeaders", "(Lorg/apache/http/client/methods/HttpUriRequest;)V", "GetUpdateRequestHeaders_Lorg_apache_http_client_methods_HttpUriRequest_Handler")]
        public virtual unsafe void UpdateRequestHeaders(IHttpUriRequest p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)(object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateRequestHeaders.(Lorg/apache/http/client/methods/HttpUriRequest;)V", this, args);
        }
    }
}
