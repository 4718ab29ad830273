/*
 * Wraps the Java class of the same name so managed code can create and hold instances of it, with
 * each constructor building the Java object through JNI and binding it to this peer. A single
 * static members table, shared by all instances, supplies the class handle, peer type and
 * constructor lookups that the properties and constructors read. The three public constructors
 * differ only in the Java signature they target: a boolean alone, or a boolean after a
 * GetNoDisurbListCallback or an IntegerCallback.
 */
using System;
using Android.Runtime;
using CN.Jpush.IM.Android.Api.Callback;
using Java.Interop;

#pragma warning disable 1591, 0414

namespace CN.Jpush.IM.Android.Tasks
{
    [global::Android.Runtime.Register("cn/jpush/im/android/tasks/GetNoDisturbListTask", DoNotGenerateAcw=true)]
    public class GetNoDisturbListTask : global::CN.Jpush.IM.Android.Tasks.AbstractTask
    {

        /// <summary>
        /// Resolves the JNI class reference through the shared members table, so it stays valid
        /// only as long as _members is initialized.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Points the runtime at this class and type, not AbstractTask's, so calls on this peer
        /// dispatch against GetNoDisturbListTask.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this peer
        /// takes ownership of javaReference.
        /// </summary>
        protected GetNoDisturbListTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Z)V", "")]
        public unsafe GetNoDisturbListTask (bool p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound (for example when Java created
            // it), so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // One JNI argument slot per parameter in the "(Z)V" signature, which takes a boolean
            // and returns void.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
            // Order matters: StartCreateInstance allocates the Java object, SetHandle then takes
            // over its local reference, and only then does FinishCreateInstance run the Java
            // constructor with this peer bound.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
        }

        [global::Android.Runtime.Register (".ctor", "(Lcn/jpush/im/android/api/callback/GetNoDisurbListCallback;Z)V", "")]
        public unsafe GetNoDisturbListTask (global::CN.Jpush.IM.Android.Api.Callback.GetNoDisurbListCallback p0, bool p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null callback is passed to Java as a null reference instead of failing on the
            // cast.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/callback/GetNoDisurbListCallback;Z)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/callback/GetNoDisurbListCallback;Z)V", this, __args);
        }

        [global::Android.Runtime.Register (".ctor", "(Lcn/jpush/im/android/api/callback/IntegerCallback;Z)V", "")]
        public unsafe GetNoDisturbListTask (global::CN.Jpush.IM.Android.Api.Callback.IntegerCallback p0, bool p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/callback/IntegerCallback;Z)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/callback/IntegerCallback;Z)V", this, __args);
        }

        /// <summary>
        /// Built once per type and shared by every instance; the class name must match the Register
        /// attribute or lookups fail.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/tasks/GetNoDisturbListTask", typeof (GetNoDisturbListTask));
    }
}
