/*
 * Wraps a Java event object and its nested builder so managed code can use them over JNI. Members
 * forward to the Java instance through the static _members table, looking each Java method up by
 * name and JNI signature and invoking it virtually on the wrapped handle. Each Register attribute
 * names a handler getter whose cached delegate lets Java reach a managed override through the
 * matching n_ method. Gid and Reason return values directly, while the two user-info methods hand
 * a callback to Java and return nothing. Builder wraps the nested Java class the same way, with
 * its own table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']"
    [Register("cn/jpush/im/android/api/event/GroupApprovalRefuseEvent", DoNotGenerateAcw = true)]
    public partial class GroupApprovalRefuseEvent : global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent
    {
        /// <summary>
        /// Hides the base class's class_ref, so code reaching this type gets the JNI class handle
        /// of this Java class rather than the base's.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overridden so that lookups made through JniPeerMembers use this class's table instead of
        /// the base class's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members report this binding's Java class and managed type. They read from
        /// _members, so they stay in step with the table used for method calls.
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
        /// Used when wrapping a Java object that already exists; transfer says whether this wrapper
        /// takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected GroupApprovalRefuseEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']/constructor[@name='GroupApprovalRefuseEvent' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe GroupApprovalRefuseEvent() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor receives no handle, so Handle is non-zero here only if one was
            // attached during base construction. In that case the Java object already exists and
            // no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // StartCreateInstance yields the Java object for the runtime type GetType().
                // SetHandle then binds it to this wrapper and takes over the local reference.
                // FinishCreateInstance completes construction using this wrapper, so it has to
                // come after SetHandle.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the delegate built by GetGetGidHandler; holding it in a static field keeps it
        /// from being collected while Java may still call through it.
        /// </summary>
        static Delegate cb_getGid;
        #pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Gid. Builds the JNI wrapper around n_GetGid on first
        /// use and returns the same delegate afterwards.
        /// </summary>
        static Delegate GetGetGidHandler()
        {
            if (cb_getGid == null)
                cb_getGid = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_GetGid);
            return cb_getGid;
        }

        /// <summary>
        /// Entry point for Java calls into getGid on a managed peer. It finds the managed wrapper
        /// for native__this without taking ownership of that reference, then reads Gid so that a
        /// managed override's value is what Java gets back.
        /// </summary>
        static long n_GetGid(IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Gid;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']/method[@name='getGid' and count(parameter)=0]"
        protected override unsafe long Gid
        {
            // Overrides a base member of the same name. The Register attribute ties this getter to
            // the Java getGid with signature ()J, where J is a 64-bit long and the empty
            // parentheses mean no arguments.
            [Register("getGid", "()J", "GetGetGidHandler")]
            get
            {
                try
                {
                    // Virtual dispatch on the Java side means a Java subclass's getGid runs if
                    // this handle refers to one.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method("getGid.()J", this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getReason;
        #pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as for Gid, here for n_GetReason, whose delegate returns a JNI object
        /// handle rather than a long.
        /// </summary>
        static Delegate GetGetReasonHandler()
        {
            if (cb_getReason == null)
                cb_getReason = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetReason);
            return cb_getReason;
        }

        static IntPtr n_GetReason(IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString turns the managed string into a new Java string reference, which is handed
            // back to Java as the return value.
            return JNIEnv.NewString (__this.Reason);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']/method[@name='getReason' and count(parameter)=0]"
        public virtual unsafe string Reason
        {
            [Register("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getReason.()Ljava/lang/String;", this, null);
                    // TransferLocalRef lets GetString release the local reference once the text is
                    // read into a managed string, so repeated reads do not build up local
                    // references.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
        #pragma warning disable 0169
        /// <summary>
        /// Cached like the others. The delegate returns nothing because the Java method delivers
        /// its result to the callback argument.
        /// </summary>
        static Delegate GetGetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler()
        {
            if (cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ == null)
                cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_);
            return cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
        }

        static void n_GetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback arrives as a JNI handle and is mapped back to its managed wrapper,
            // again without taking ownership.
            global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetFromUserInfo (p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']/method[@name='getFromUserInfo' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoCallback']]"
        [Register("getFromUserInfo", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
        public virtual unsafe void GetFromUserInfo(global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback is passed to Java as a zero handle, which Java sees as null.
                // Otherwise the cast to Java.Lang.Object must succeed for its handle to be read.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The call returns nothing; whatever Java produces is handed to the callback, not
                // returned here.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getFromUserInfo.(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", this, __args);
            } finally {
                // Keeps p0 reachable until Java has returned, because only its raw handle sits in
                // the stack-allocated argument array and the collector cannot see that use.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
        #pragma warning disable 0169
        /// <summary>
        /// Same handler pattern as GetFromUserInfo, but for the list-form callback.
        /// </summary>
        static Delegate GetGetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler()
        {
            if (cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ == null)
                cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_);
            return cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
        }

        static void n_GetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetToUserInfoList (p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']/method[@name='getToUserInfoList' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoListCallback']]"
        [Register("getToUserInfoList", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", "GetGetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler")]
        public virtual unsafe void GetToUserInfoList(global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0)
        {
            try {
                // Marshals exactly as GetFromUserInfo does: one argument slot, a zero handle for
                // null, and KeepAlive in finally.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getToUserInfoList.(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// A single table shared by the outer members above and bound to the Java class by its JNI
        /// name. Every call string used with it is the Java method name plus its JNI signature, so
        /// a mismatch surfaces only when that member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupApprovalRefuseEvent", typeof (GroupApprovalRefuseEvent));

        // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']/class[@name='Builder']"
        [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupApprovalRefuseEvent$Builder", DoNotGenerateAcw=true)]
        public partial class Builder : global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder
        {
            /// <summary>
            /// Same handle plumbing as the outer class, but it reads the Builder's own _members.
            /// The handles therefore point at the Java nested class named with $, not at the outer
            /// event class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java builder handle; ownership follows transfer.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalRefuseEvent']/class[@name='Builder']/constructor[@name='GroupApprovalRefuseEvent.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard and three-step creation as the outer constructor, here for the Java
                // builder's no-argument constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Separate from the outer _members even though the name matches. Inside Builder this
            /// field hides the outer one, so every Builder member resolves against the nested Java
            /// class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupApprovalRefuseEvent$Builder", typeof (global::CN.Jpush.IM.Android.Api.Event.GroupApprovalRefuseEvent.Builder));

            }
    }
}
