/*
 * Exposes a Java enum with the two constants receive and send, so .NET code can read either one,
 * look one up by name or list them all. Every member resolves its field or method through the one
 * shared _members table, and the class keeps no other state.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace CN.Jpush.IM.Android.Api.Enums {
    [Register("cn/jpush/im/android/api/enums/MessageDirect", DoNotGenerateAcw = true)]
    public sealed class MessageDirect : Java.Lang.Enum {

        /// <summary>
        /// Built once for the type and used by every property and method below to reach the Java
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/enums/MessageDirect", typeof(MessageDirect));

        [Register("receive")]
        public static MessageDirect Receive {
            get {
                // The field is read from Java on every access, not cached. The text after the dot
                // is the field's JNI type signature and must match the Java field.
                JniObjectReference __v = _members.StaticFields.GetObjectValue("receive.Lcn/jpush/im/android/api/enums/MessageDirect;");
                // TransferLocalRef hands the local reference to the wrapper, which then owns its
                // release.
                return Java.Lang.Object.GetObject<MessageDirect>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("send")]
        public static MessageDirect Send {
            get {
                JniObjectReference __v = _members.StaticFields.GetObjectValue("send.Lcn/jpush/im/android/api/enums/MessageDirect;");
                return Java.Lang.Object.GetObject<MessageDirect>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal MessageDirect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/MessageDirect;", "")]
        public static unsafe MessageDirect ValueOf(string p0) {
            // The Java string is a local reference owned here, so the finally block deletes it
            // even when the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/MessageDirect;", __args);
                return Java.Lang.Object.GetObject<MessageDirect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcn/jpush/im/android/api/enums/MessageDirect;", "")]
        public static unsafe MessageDirect[] Values() {
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcn/jpush/im/android/api/enums/MessageDirect;", null);
            // Converts the returned Java array into a managed array of wrappers and takes over its
            // local reference.
            return (MessageDirect[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(MessageDirect));
        }
    }
}
