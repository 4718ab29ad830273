/*
 * Wraps a Java notification object over JNI, forwarding each member to the Java instance through
 * the static _members table. It derives straight from Java.Lang.Object and has a public
 * five-argument constructor. That constructor marshals a flag, three longs and a list of Java Long
 * values into a new Java object. The three properties read scalar values from Java, while the two
 * methods pass a callback to Java and return nothing. Each Register attribute names a handler
 * getter whose cached delegate lets Java reach managed overrides through the matching n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace CN.Jpush.IM.Android.Api.Event
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovedNotificationEvent']"
    [Register("cn/jpush/im/android/api/event/GroupApprovedNotificationEvent", DoNotGenerateAcw = true)]
    public partial class GroupApprovedNotificationEvent : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for this Java class, taken from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points base-class JNI lookups at this class's table instead of the base's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members come from _members, keeping them consistent with the class used
        /// for calls.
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
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the given
        /// reference.
        /// </summary>
        protected GroupApprovedNotificationEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovedNotificationEvent']/constructor[@name='GroupApprovedNotificationEvent' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='java.util.List&lt;java.lang.Long&gt;']]"
        [Register(".ctor", "(ZJJJLjava/util/List;)V", "")]
        public unsafe GroupApprovedNotificationEvent(bool p0, long p1, long p2, long p3, global::System.Collections.Generic.IList<global::Java.Lang.Long> p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is set here only if one was attached during base construction. In that case
            // no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed list into a local JNI reference to a Java list before the try.
            // Once conversion has succeeded, the finally block frees it after construction.
            IntPtr native_p4 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p4);
            try {
                // Slot order must match the signature (ZJJJLjava/util/List;)V. Slot 0 is the
                // boolean Z, slots 1 to 3 are the three J longs in parameter order, and slot 4 is
                // the list reference. Swapping p1 and p2 would still compile, yet would pass the
                // values to the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (native_p4);
                // The same argument array goes to both StartCreateInstance and
                // FinishCreateInstance. SetHandle runs in between, binding the new Java object to
                // this wrapper and taking over its local reference.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ZJJJLjava/util/List;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ZJJJLjava/util/List;)V", this, __args);
            } finally {
                // Deletes the local list reference made by ToLocalJniHandle. KeepAlive then holds
                // p4 reachable up to this point, so the managed list is not collected while its
                // converted handle is in use.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p4);
            }
        }

        static Delegate cb_getApprovalEventID;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the delegate for n_GetApprovalEventID; the static field also
        /// keeps it reachable for later Java calls.
        /// </summary>
        static Delegate GetGetApprovalEventIDHandler()
        {
            if (cb_getApprovalEventID == null)
                cb_getApprovalEventID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_GetApprovalEventID);
            return cb_getApprovalEventID;
        }

        /// <summary>
        /// Called from Java. It maps native__this to its managed wrapper without owning the
        /// reference and returns ApprovalEventID, so a managed override supplies the value.
        /// </summary>
        static long n_GetApprovalEventID(IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ApprovalEventID;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovedNotificationEvent']/method[@name='getApprovalEventID' and count(parameter)=0]"
        public virtual unsafe long ApprovalEventID
        {
            // Binds the getter to the Java getApprovalEventID with signature ()J: no arguments and
            // a 64-bit long result.
            [Register("getApprovalEventID", "()J", "GetGetApprovalEventIDHandler")]
            get
            {
                try
                {
                    // Dispatches virtually on the Java object, so a Java subclass's override is
                    // the one that runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method("getApprovalEventID.()J", this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getApprovalResult;
        #pragma warning disable 0169
        /// <summary>
        /// The delegate type returns bool to match the Z return of getApprovalResult.
        /// </summary>
        static Delegate GetGetApprovalResultHandler()
        {
            if (cb_getApprovalResult == null)
                cb_getApprovalResult = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_GetApprovalResult);
            return cb_getApprovalResult;
        }

        /// <summary>
        /// Same pattern as n_GetApprovalEventID, returning the managed ApprovalResult to Java.
        /// </summary>
        static bool n_GetApprovalResult(IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ApprovalResult;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovedNotificationEvent']/method[@name='getApprovalResult' and count(parameter)=0]"
        public virtual unsafe bool ApprovalResult
        {
            [Register("getApprovalResult", "()Z", "GetGetApprovalResultHandler")]
            get
            {
                try
                {
                    // InvokeVirtualBooleanMethod matches the ()Z signature; the invoke variant has
                    // to follow the Java return type named in the call string.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("getApprovalResult.()Z", this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getGroupID;
        #pragma warning disable 0169
        static Delegate GetGetGroupIDHandler()
        {
            // Cached the same way as the other getters.
            if (cb_getGroupID == null)
                cb_getGroupID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_GetGroupID);
            return cb_getGroupID;
        }

        static long n_GetGroupID(IntPtr jnienv, IntPtr native__this)
        {
            // Reads GroupID from the managed wrapper, so Java sees any managed override.
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GroupID;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovedNotificationEvent']/method[@name='getGroupID' and count(parameter)=0]"
        public virtual unsafe long GroupID
        {
            [Register("getGroupID", "()J", "GetGetGroupIDHandler")]
            get
            {
                try
                {
                    // Same virtual long call as ApprovalEventID, against getGroupID with signature
                    // ()J.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method("getGroupID.()J", this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
        #pragma warning disable 0169
        /// <summary>
        /// The delegate returns nothing because the Java method hands its result to the list
        /// callback.
        /// </summary>
        static Delegate GetGetApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler()
        {
            if (cb_getApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ == null)
                cb_getApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_);
            return cb_getApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
        }

        static void n_GetApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback handle is mapped to its managed wrapper without taking ownership before
            // the managed method is called.
            global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetApprovedUserInfoList (p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovedNotificationEvent']/method[@name='getApprovedUserInfoList' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoListCallback']]"
        [Register("getApprovedUserInfoList", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", "GetGetApprovedUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler")]
        public virtual unsafe void GetApprovedUserInfoList(global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback becomes a zero handle, which Java sees as null. A non-null one
                // must cast to Java.Lang.Object so its handle can be read.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getApprovedUserInfoList.(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", this, __args);
            } finally {
                // Keeps the callback alive until Java returns, since only its raw handle is in the
                // stack-allocated argument array.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
        #pragma warning disable 0169
        /// <summary>
        /// Same cached-handler pattern, for the single-user callback form.
        /// </summary>
        static Delegate GetGetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler()
        {
            if (cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ == null)
                cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_);
            return cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
        }

        static void n_GetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Java-side entry for getOperator. It looks up both the event and the callback
            // wrappers without owning either reference, then calls GetOperator.
            global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovedNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetOperator (p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovedNotificationEvent']/method[@name='getOperator' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoCallback']]"
        [Register("getOperator", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
        public virtual unsafe void GetOperator(global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Marshalled like GetApprovedUserInfoList, differing only in the callback type in
                // the JNI signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getOperator.(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// The table for every member above, bound by JNI name to the Java class. Each call string
        /// is the method name plus its JNI signature, and a mismatch shows only when that member is
        /// first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupApprovedNotificationEvent", typeof (GroupApprovedNotificationEvent));
    }
}
