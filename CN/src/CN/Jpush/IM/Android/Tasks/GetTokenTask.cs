/*
 * Wraps the Java task class of the same name, exposing one public constructor that passes a
 * BasicCallback and a boolean to Java through JNI. The class handle and peer type come from a
 * static members table shared by all instances, and a protected constructor lets the runtime wrap
 * a Java object that already exists.
 */
using System;
using Android.Runtime;
using CN.Jpush.IM.Api;
using Java.Interop;

#pragma warning disable 1591, 0414

namespace CN.Jpush.IM.Android.Tasks
{
    [global::Android.Runtime.Register("cn/jpush/im/android/tasks/GetTokenTask", DoNotGenerateAcw=true)]
    public class GetTokenTask : AbstractTask
    {

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected GetTokenTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Lcn/jpush/im/api/BasicCallback;Z)V", "")]
        public unsafe GetTokenTask (global::CN.Jpush.IM.Api.BasicCallback p0, bool p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // p0 may be null; it then reaches Java as a null reference.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/api/BasicCallback;Z)V", GetType (), __args);
            // The handle must be set between StartCreateInstance and FinishCreateInstance so the
            // Java constructor runs against a bound peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/api/BasicCallback;Z)V", this, __args);
        }

        /// <summary>
        /// Its class name must match the Register attribute above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/tasks/GetTokenTask", typeof (GetTokenTask));
    }
}
