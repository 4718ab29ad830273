/*
 * Wraps a Java object that implements CancellationHandler so managed code can call it through
 * ICancellationHandler, and supplies the callback Java uses to reach isCancelled on a managed
 * implementation. The constructor checks the object's type, then keeps a global reference to its
 * actual Java class; IsCancelled looks up the method ID on that class once and reuses it, and
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Http
{
    [global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/http/CancellationHandler", DoNotGenerateAcw = true)]
    internal class ICancellationHandlerInvoker : Java.Lang.Object, ICancellationHandler
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/qiniu/android/http/CancellationHandler", typeof(ICancellationHandlerInvoker));

        static Delegate cb_isCancelled;

        IntPtr class_ref;
        IntPtr id_isCancelled;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static ICancellationHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICancellationHandler>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs before the base constructor adopts the handle, so a wrong object is rejected
            // with an InvalidCastException naming both types.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "cn.jmessage.support.qiniu.android.http.CancellationHandler"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            // Zeroing the field makes a repeated Dispose skip the delete.
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ICancellationHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // A local class reference ends with the current JNI frame, so a global copy is kept
            // for later method lookups and the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate GetIsCancelledHandler()
        {
            if (cb_isCancelled == null)
                cb_isCancelled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsCancelled));
            return cb_isCancelled;
        }

        /// <summary>
        /// Called from Java: finds the managed object behind native__this without taking ownership
        /// of the reference and returns its IsCancelled.
        /// </summary>
        static bool n_IsCancelled(IntPtr jnienv, IntPtr native__this)
        {
            ICancellationHandler handler = Java.Lang.Object.GetObject<ICancellationHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return handler.IsCancelled;
        }

        public bool IsCancelled
        {
            get {
                if (id_isCancelled == IntPtr.Zero)
                    id_isCancelled = JNIEnv.GetMethodID(class_ref, "isCancelled", "()Z");
                // CallBooleanMethod dispatches virtually, so the Java object's own isCancelled
                // runs.
                return JNIEnv.CallBooleanMethod(Handle, id_isCancelled);
            }
        }
    }
}
