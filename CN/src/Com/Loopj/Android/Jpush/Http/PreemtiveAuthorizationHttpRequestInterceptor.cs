/*
 * Makes a Java HTTP request interceptor usable from managed code. Process forwards a request and
 * its context to the Java process method. When Java calls process on a managed subclass, the call
 * comes back through n_Process to the virtual Process, so the override runs instead. The type
 * keeps no managed state of its own; everything lives in the Java object created by the
 * parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Http;
using Org.Apache.Http.Protocol;

namespace Com.Loopj.Android.Jpush.Http
{
    [Register("com/loopj/android/jpush/http/PreemtiveAuthorizationHttpRequestInterceptor", DoNotGenerateAcw = true)]
    public class PreemtiveAuthorizationHttpRequestInterceptor : Java.Lang.Object, IHttpRequestInterceptor
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/loopj/android/jpush/http/PreemtiveAuthorizationHttpRequestInterceptor", typeof(PreemtiveAuthorizationHttpRequestInterceptor));

        static Delegate cb_process_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected PreemtiveAuthorizationHttpRequestInterceptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the Java object through the no-argument Java constructor, so no argument array is
        /// passed. It returns early when the Java side has already supplied the handle, which
        /// avoids making a second Java object.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe PreemtiveAuthorizationHttpRequestInterceptor() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// Creates and caches the callback delegate on first request. The Register attribute on
        /// Process names this method so the runtime can find it.
        /// </summary>
        static Delegate GetProcess_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_Handler()
        {
            if (cb_process_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_ == null)
                cb_process_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_Process_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_));
            return cb_process_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_;
        }

        /// <summary>
        /// Both arguments arrive as borrowed references and become wrappers without ownership. The
        /// virtual Process then receives them, so a subclass override handles the Java call.
        /// </summary>
        static void n_Process_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var self = Java.Lang.Object.GetObject<PreemtiveAuthorizationHttpRequestInterceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var request = Java.Lang.Object.GetObject<IHttpRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<IHttpContext>(native_p1, JniHandleOwnership.DoNotTransfer);
            self.Process(request, context);
        }

        /// <summary>
        /// Null arguments become Java nulls. A non-null argument must derive from Java.Lang.Object,
        /// or the cast throws InvalidCastException before Java is called. The handles go in the
        /// order of the Java signature, request first, then context.
        /// </summary>
        [Register("process", "(Lorg/apache/http/HttpRequest;Lorg/apache/http/protocol/HttpContext;)V", "GetProcess_Lorg_apache_http_HttpRequest_Lorg_apache_http_protocol_HttpContext_Handler")]
        public virtual unsafe void Process(IHttpRequest p0, IHttpContext p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)(object)p0).Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)(object)p1).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("process.(Lorg/apache/http/HttpRequest;Lorg/apache/http/protocol/HttpContext;)V", this, args);
        }
    }
}
