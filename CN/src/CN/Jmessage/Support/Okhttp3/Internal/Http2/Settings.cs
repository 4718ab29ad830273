/*
 * Wraps the registered Java class in a managed type and adds a public no-argument constructor that
 * creates a new Java object. Construction runs in three steps through the static member table:
 * allocate the object, attach its handle to this wrapper, then run the Java constructor. The
 * internal constructor adopts a Java reference that already exists.
 */
using Android.Runtime;
using System;


namespace CN.Jmessage.Support.Okhttp3.Internal.Http2
{
    [global::Android.Runtime.RegisterAttribute("cn/jmessage/support/okhttp3/internal/http2/Settings", DoNotGenerateAcw = true)]
    public sealed class Settings : global::Java.Lang.Object
    {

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

        internal Settings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http2']/class[@name='Settings']/constructor[@name='Settings' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Settings() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this wrapper, so the
            // constructor returns instead of creating a second one.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;
            try
            {
                // Allocates the Java object with the no-argument signature for this runtime type.
                // The Java constructor has not run yet at this point.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                // The handle is attached before the Java constructor runs, so the link to the
                // managed peer already exists while that constructor runs. TransferLocalRef lets
                // the wrapper take over and release the local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the object that was just attached. This
                // call must follow the two steps above.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }

        }

        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/okhttp3/internal/http2/Settings", typeof(Settings));
    }
}
