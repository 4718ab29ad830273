/*
 * Lets managed code use a Java interceptor object through JNI. Every member forwards to the Java
 * class registered on the type, and the only managed state is the static _members table that all
 * members share. The public constructor creates the Java object around a cookie jar and attaches
 * its handle to this wrapper. Intercept then hands a chain handle to the Java method and wraps the
 * Java response it returns.
 */
using Android.Runtime;
using System;


namespace CN.Jmessage.Support.Okhttp3.Internal.Http
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is built for this type, so it binds to an
    /// existing Java class and does not define one.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("cn/jmessage/support/okhttp3/internal/http/BridgeInterceptor", DoNotGenerateAcw = true)]
    public sealed class BridgeInterceptor : global::Java.Lang.Object, global::CN.Jmessage.Support.Okhttp3.IInterceptor
    {
        /// <summary>
        /// Handle of the Java class, resolved through _members, so other code can reach this class
        /// without needing an instance.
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
        /// ThresholdClass and ThresholdType report the Java class and the managed type that
        /// _members is bound to.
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
        /// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
        /// the reference it is given.
        /// </summary>
        internal BridgeInterceptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http']/class[@name='BridgeInterceptor']/constructor[@name='BridgeInterceptor' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.CookieJar']]"
        [Register(".ctor", "(Lcn/jmessage/support/okhttp3/CookieJar;)V", "")]
        public unsafe BridgeInterceptor(global::CN.Jmessage.Support.Okhttp3.ICookieJar p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so
            // construction returns early instead of creating a second one.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // StartCreateInstance returns a reference to the new Java object. SetHandle binds
                // it to this wrapper and takes over the local reference. FinishCreateInstance then
                // completes construction with the same cookie-jar argument.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Lcn/jmessage/support/okhttp3/CookieJar;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcn/jmessage/support/okhttp3/CookieJar;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the JNI call has returned, so its wrapper cannot be
                // finalized while Java still uses its handle.
                global::System.GC.KeepAlive(p0);
            }

        }


        /// <summary>
        /// A null chain reaches Java as a null reference. GetObject takes over the returned local
        /// reference, and passing TransferLocalRef means the caller does not free it.
        /// </summary>
        [Register("intercept", "(Lcn/jmessage/support/okhttp3/Interceptor$Chain;)Lcn/jmessage/support/okhttp3/Response;", "")]
        public unsafe global::CN.Jmessage.Support.Okhttp3.Response Intercept(global::CN.Jmessage.Support.Okhttp3.IInterceptorChain p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod("intercept.(Lcn/jmessage/support/okhttp3/Interceptor$Chain;)Lcn/jmessage/support/okhttp3/Response;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Response>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Created once per type. Every member above finds its JNI method or field through this
        /// table, using a key made of the name plus the signature.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/okhttp3/internal/http/BridgeInterceptor", typeof(BridgeInterceptor));
    }
}
