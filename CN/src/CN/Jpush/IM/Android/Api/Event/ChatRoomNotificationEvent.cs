/*
 * Wraps a Java chat room notification event object so managed code can read its times, IDs and
 * kind, and ask for operator and target user info. Each property or method looks up its Java
 * method by name and JNI signature in the shared static _members table, invokes it on this
 * wrapper's Java peer, and wraps any returned handle as a managed object. The static Get...Handler
 * methods and n_ callbacks run the other way, letting calls made from Java reach managed overrides
 * of the same members. The nested Type class wraps the Java enum of notification kinds and reads
 * each constant as a static field of that enum.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
    /// <summary>
    /// Binds this class to the named Java class; DoNotGenerateAcw tells the build not to emit a
    /// Java callable wrapper, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("cn/jpush/im/android/api/event/ChatRoomNotificationEvent", DoNotGenerateAcw = true)]
    public class ChatRoomNotificationEvent : global::Java.Lang.Object {

        /// <summary>
        /// Raw JNI class handle taken from _members; 'new' hides the same-named member inherited
        /// from the base wrapper.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class to the base Java.Lang.Object, paired with
        /// ThresholdType below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or leaves it to the caller.
        /// </summary>
        protected ChatRoomNotificationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(JLcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;JLjava/util/List;JJ)V", "")]
        public unsafe ChatRoomNotificationEvent (long p0, global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type p1, long p2, global::System.Collections.Generic.IList<global::Java.Lang.Long> p3, long p4, long p5)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a peer was already attached during construction, so a second
            // Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Builds a Java List local reference from the managed list; it is deleted in the
            // finally block whether or not construction succeeds.
            IntPtr native_p3 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p3);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (p0);
                // A null kind is passed to Java as a null reference rather than failing here.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                // base.GetType() is the runtime CLR type, so a managed subclass is created through
                // its own type; it must be qualified with base, because a plain GetType() in this
                // class calls the Java getType wrapper instead.
                var __r = _members.InstanceMethods.StartCreateInstance ("(JLcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;JLjava/util/List;JJ)V", base.GetType (), __args);
                // Adopts the new local reference as this wrapper's handle, so it is set before
                // creation is finished.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Second half of the two-step creation; it must follow SetHandle so the runtime
                // sees the handle just stored.
                _members.InstanceMethods.FinishCreateInstance ("(JLcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;JLjava/util/List;JJ)V", this, __args);
            } finally {
                // Only the list reference made above is freed here; p1 and the new object keep
                // their own references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
                // Keeps the managed wrappers reachable until the JNI call has used their handles,
                // so the collector cannot release them early.
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getCtime path, created on first request and
        /// reused afterwards.
        /// </summary>
        static Delegate cb_getCtime;
#pragma warning disable 169
        /// <summary>
        /// Named in the Register attribute of Ctime and reached only by that name, which is why the
        /// unused-member warning is suppressed around it.
        /// </summary>
        static Delegate GetGetCtimeHandler ()
        {
            if (cb_getCtime == null)
                cb_getCtime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCtime);
            return cb_getCtime;
        }

        /// <summary>
        /// Entry point for calls from Java: wraps native__this without taking its reference, then
        /// reads Ctime so a managed override answers the Java caller.
        /// </summary>
        static long n_GetCtime (IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ctime;
        }
#pragma warning restore 169

        /// <summary>
        /// Calls Java getCtime() and returns its long unchanged; the value is not converted or
        /// checked here.
        /// </summary>
        public virtual unsafe long Ctime {
            [global::Android.Runtime.Register ("getCtime", "()J", "GetGetCtimeHandler")]
            get {
                const string __id = "getCtime.()J";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getEventID callback, built once by the handler below.
        /// </summary>
        static Delegate cb_getEventID;
#pragma warning disable 169
        static Delegate GetGetEventIDHandler ()
        {
            if (cb_getEventID == null)
                cb_getEventID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEventID);
            return cb_getEventID;
        }

        /// <summary>
        /// Java-side getEventID calls land here and are answered by the managed EventID property.
        /// </summary>
        static long n_GetEventID (IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EventID;
        }
#pragma warning restore 169

        /// <summary>
        /// Cached delegate for the getRoomID callback, built once by the handler below.
        /// </summary>
        static Delegate cb_getRoomID;
#pragma warning disable 169
        static Delegate GetGetRoomIDHandler ()
        {
            if (cb_getRoomID == null)
                cb_getRoomID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRoomID);
            return cb_getRoomID;
        }

        /// <summary>
        /// Java-side getRoomID calls land here and are answered by the managed RoomID property.
        /// </summary>
        static long n_GetRoomID (IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RoomID;
        }
#pragma warning restore 169

        /// <summary>
        /// Managed wrapper for the nested Java enum that tells which change a notification reports;
        /// its members go through its own _members table, not the outer one.
        /// </summary>
        [Register ("cn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type", DoNotGenerateAcw=true)]
        public sealed class Type : global::Java.Lang.Enum {


            [global::Android.Runtime.Register ("add_chatroom_admin")]
            public static global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type AddChatroomAdmin {

                get {
                    // Each read fetches the Java static field again and wraps the returned local
                    // reference, taking ownership of it; the result is not cached.
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("add_chatroom_admin.Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
                }

            }


            [global::Android.Runtime.Register ("add_chatroom_blacklist")]
            public static global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type AddChatroomBlacklist {

                get {
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("add_chatroom_blacklist.Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
                }

            }


            [global::Android.Runtime.Register ("add_chatroom_silence")]
            public static global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type AddChatroomSilence {

                get {
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("add_chatroom_silence.Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
                }

            }


            [global::Android.Runtime.Register ("del_chatroom_admin")]
            public static global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type DelChatroomAdmin {

                get {
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("del_chatroom_admin.Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
                }

            }


            [global::Android.Runtime.Register ("del_chatroom_blacklist")]
            public static global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type DelChatroomBlacklist {

                get {
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("del_chatroom_blacklist.Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
                }

            }


            [global::Android.Runtime.Register ("del_chatroom_silence")]
            public static global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type DelChatroomSilence {

                get {
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("del_chatroom_silence.Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
                }

            }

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
            /// Only the runtime and this assembly create Type wrappers; user code gets them from
            /// the static properties, ValueOf or Values.
            /// </summary>
            internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Looks a constant up by its Java name, such as "add_chatroom_admin" from the Register
            /// attributes above; the Java string made for the call is always freed in the finally
            /// block.
            /// </summary>
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;", "")]
            public static unsafe global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type ValueOf (string p0)
            {
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;", __args);
                    // The returned local reference is handed over to the wrapper, which then owns
                    // it.
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Returns a managed array built from the Java values() array, one wrapper per constant
            /// in the order Java gives them.
            /// </summary>
            [global::Android.Runtime.Register ("values", "()[Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;", "")]
            public static unsafe global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type[] Values ()
            {
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;", null);
                    return (global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type));
                } finally {
                }
            }

            /// <summary>
            /// Binds the Java enum class to this managed type; all static fields and methods of
            /// Type are resolved through it.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type", typeof (Type));
        }

        /// <summary>
        /// Calls Java getEventID() and returns its long; invoked virtually, so an override on the
        /// Java side is honoured.
        /// </summary>
        public virtual unsafe long EventID {
            [global::Android.Runtime.Register ("getEventID", "()J", "GetGetEventIDHandler")]
            get {
                const string __id = "getEventID.()J";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Calls Java getRoomID() and returns its long as given by Java.
        /// </summary>
        public virtual unsafe long RoomID {
            [global::Android.Runtime.Register ("getRoomID", "()J", "GetGetRoomIDHandler")]
            get {
                const string __id = "getRoomID.()J";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns nothing itself; any user info reaches the caller only through the callback
        /// passed as p0.
        /// </summary>
        [global::Android.Runtime.Register ("getOperator", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
        public virtual unsafe void GetOperator (global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0)
        {
            const string __id = "getOperator.(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback is passed as a null Java reference; what Java does with it is
                // decided there.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the callback wrapper alive until the Java call has taken its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Same pattern as GetOperator, but the result arrives as a list through the list callback.
        /// </summary>
        [global::Android.Runtime.Register ("getTargetUserInfoList", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", "GetGetTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler")]
        public virtual unsafe void GetTargetUserInfoList (global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0)
        {
            const string __id = "getTargetUserInfoList.(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
#pragma warning disable 169
        static Delegate GetGetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler ()
        {
            if (cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ == null)
                cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_);
            return cb_getOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
        }

        /// <summary>
        /// Wraps both the event and the callback handles without taking their references, then
        /// forwards to the managed GetOperator.
        /// </summary>
        static void n_GetOperator_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetOperator (p0);
        }
#pragma warning restore 169


        static Delegate cb_getTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
#pragma warning disable 169
        static Delegate GetGetTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler ()
        {
            if (cb_getTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ == null)
                cb_getTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_);
            return cb_getTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
        }

        /// <summary>
        /// Java-side getTargetUserInfoList calls are forwarded to the managed method with the
        /// callback wrapped the same way.
        /// </summary>
        static void n_GetTargetUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetTargetUserInfoList (p0);
        }
#pragma warning restore 169

        static Delegate cb_getType;
#pragma warning disable 169
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Here __this.GetType() binds to the Java getType wrapper declared in this class, not
        /// System.Object.GetType, so the notification kind is turned into a local JNI handle for
        /// Java.
        /// </summary>
        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetType ());
        }
#pragma warning restore 169

        /// <summary>
        /// Hides System.Object.GetType for callers whose static type is this class; to get the CLR
        /// type, call it through an object reference or base instead.
        /// </summary>
        [global::Android.Runtime.Register ("getType", "()Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;", "GetGetTypeHandler")]
        public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type GetType ()
        {
            const string __id = "getType.()Lcn/jpush/im/android/api/event/ChatRoomNotificationEvent$Type;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned enum constant, taking ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ChatRoomNotificationEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Shared lookup table binding the Java class name to this managed type; every constructor,
        /// property and method above resolves its Java member through it.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/jpush/im/android/api/event/ChatRoomNotificationEvent", typeof (ChatRoomNotificationEvent));
    }
}
