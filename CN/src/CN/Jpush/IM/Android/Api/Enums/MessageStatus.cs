/*
 * Exposes the nine constants of a Java enum of message states as static properties on a sealed
 * .NET class. Each property reads the Java static field by name and type signature on every access
 * and wraps the returned reference; the .NET side stores no value. Static helpers forward to Java
 * methods to look up a status by integer or by name, to list all constants, and to sort a status
 * into the sending or receiving group. Each helper builds a JNI argument array, calls the static
 * method, and wraps or copies the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Enums
{
    /// <summary>
    /// Binds to the existing Java enum class; no Java wrapper class is produced for it.
    /// </summary>
    [Register("cn/jpush/im/android/api/enums/MessageStatus", DoNotGenerateAcw = true)]
    public sealed class MessageStatus : Java.Lang.Enum
    {
        /// <summary>
        /// Every access makes a JNI static-field read. TransferLocalRef lets GetObject take over
        /// and release the local reference it is given.
        /// </summary>
        [Register("created")]
        public static MessageStatus Created
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("created.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lookup pattern as Created; only the Java field name differs.
        /// </summary>
        [Register("receive_fail")]
        public static MessageStatus ReceiveFail
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("receive_fail.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("receive_going")]
        public static MessageStatus ReceiveGoing
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("receive_going.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("receive_success")]
        public static MessageStatus ReceiveSuccess
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("receive_success.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("send_cancelled")]
        public static MessageStatus SendCancelled
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("send_cancelled.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("send_draft")]
        public static MessageStatus SendDraft
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("send_draft.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("send_fail")]
        public static MessageStatus SendFail
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("send_fail.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The field name in the lookup string must match the Java constant exactly, including
        /// lowercase and underscores.
        /// </summary>
        [Register("send_going")]
        public static MessageStatus SendGoing
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("send_going.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("send_success")]
        public static MessageStatus SendSuccess
        {
            get
            {
                return GetObject<MessageStatus>(_members.StaticFields.GetObjectValue("send_success.Lcn/jpush/im/android/api/enums/MessageStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Declared after the properties that use it. Static field initializers run before the
        /// first access to any static member, so the properties never see it unset.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/enums/MessageStatus", typeof(MessageStatus));

        /// <summary>
        /// Raw JNI handle of the Java enum class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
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

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal, so new statuses cannot be created from .NET; instances only come from wrapping
        /// Java constants.
        /// </summary>
        internal MessageStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The mapping from integer to status lives in the Java get method; this wrapper only
        /// passes the integer through and wraps the object Java returns.
        /// </summary>
        [Register("get", "(I)Lcn/jpush/im/android/api/enums/MessageStatus;", "")]
        public static unsafe MessageStatus Get(int p0)
        {
            const string __id = "get.(I)Lcn/jpush/im/android/api/enums/MessageStatus;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return GetObject<MessageStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A null argument is sent as a null JNI reference; how Java handles it is decided on the
        /// Java side.
        /// </summary>
        [Register("isReceiveStatus", "(Lcn/jpush/im/android/api/enums/MessageStatus;)Z", "")]
        public static unsafe bool IsReceiveStatus(MessageStatus p0)
        {
            const string __id = "isReceiveStatus.(Lcn/jpush/im/android/api/enums/MessageStatus;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                bool __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // Keeps p0 reachable until the Java call finishes, because only its raw handle was
                // passed.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same shape as IsReceiveStatus, but it calls the Java isSendStatus method.
        /// </summary>
        [Register("isSendStatus", "(Lcn/jpush/im/android/api/enums/MessageStatus;)Z", "")]
        public static unsafe bool IsSendStatus(MessageStatus p0)
        {
            const string __id = "isSendStatus.(Lcn/jpush/im/android/api/enums/MessageStatus;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                bool __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Names must match the Java constant names, not the .NET property names. For example,
        /// ValueOf("send_success") matches SendSuccess, while "SendSuccess" matches no constant,
        /// and the Java enum valueOf rejects it with an IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/MessageStatus;", "")]
        public static unsafe MessageStatus ValueOf(string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/MessageStatus;";
            // Creates a Java string local reference; the finally block deletes it whether the call
            // returns or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return GetObject<MessageStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Calls the Java values method and copies the returned Java array into a new
        /// MessageStatus[]. The array is in the Java declaration order, not the order of the
        /// properties above.
        /// </summary>
        [Register("values", "()[Lcn/jpush/im/android/api/enums/MessageStatus;", "")]
        public static unsafe MessageStatus[] Values()
        {
            const string __id = "values.()[Lcn/jpush/im/android/api/enums/MessageStatus;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return (MessageStatus[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(MessageStatus));
            }
            finally
            {
            }
        }
    }
}
