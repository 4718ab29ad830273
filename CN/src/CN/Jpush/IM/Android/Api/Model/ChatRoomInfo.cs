/*
 * Wraps an abstract Java chat-room class so managed code can read its values and call its JSON
 * helpers through JNI, and so Java can call managed overrides of those members. Each readable
 * value appears twice: a public virtual property whose getter invokes the Java method by its
 * "name.signature" key through the shared _members table, and a static n_ callback for calls
 * coming from Java, which finds the managed peer and calls that property. The Get...Handler
 * methods lazily build and cache those callbacks in static fields, and the Register attributes
 * name those handlers next to each Java method. Strings crossing in either direction become JNI
 * local references, which are released or handed over after use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model
{
    /// <summary>
    /// DoNotGenerateAcw maps this type onto the existing Java class instead of producing a new Java
    /// wrapper class for it.
    /// </summary>
    [Register("cn/jpush/im/android/api/model/ChatRoomInfo", DoNotGenerateAcw = true)]
    public abstract class ChatRoomInfo : global::Java.Lang.Object
    {
        /// <summary>
        /// Lookup table for the Java class's fields and methods, keyed by "name.signature" strings;
        /// every member below resolves through it, so each key must match the Java declaration
        /// exactly or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/model/ChatRoomInfo", typeof(ChatRoomInfo));

        /// <summary>
        /// Callback delegates, one per overridable Java method, each filled on first use by its
        /// Get...Handler method and reused afterwards.
        /// </summary>
        static Delegate cb_getAppkey;
        static Delegate cb_getCreateTime;
        static Delegate cb_getDescription;
        static Delegate cb_getMaxMemberCount;
        static Delegate cb_getName;
        static Delegate cb_getRoomID;
        static Delegate cb_getTotalMemberCount;
        static Delegate cb_getOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
        static Delegate cb_toJson;

        /// <summary>
        /// Abstract here, so a managed subclass must implement it; ChatRoomInfoInvoker implements
        /// it by calling the Java method.
        /// </summary>
        [Register("getOwnerInfo", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
        public abstract void GetOwnerInfo(global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0);

        /// <summary>
        /// Reads and writes the Java field desc directly, bypassing any Java getter or setter
        /// logic.
        /// </summary>
        [Register("desc")]
        protected string Desc
        {
            get
            {
                // GetObjectValue yields a local reference; GetString with TransferLocalRef
                // converts it to a managed string and releases that reference.
                var __v = _members.InstanceFields.GetObjectValue("desc.Ljava/lang/String;", this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The new Java string is a local reference; the finally deletes it even if
                // SetValue throws, and the Java field keeps its own reference to the string.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("desc.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java long field ownerUID; J is the JNI type code for long.
        /// </summary>
        [Register("ownerUID")]
        protected long OwnerUID
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("ownerUID.J", this);
            }
            set
            {
                _members.InstanceFields.SetValue("ownerUID.J", this, value);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, exposed to the rest of the assembly.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// passed reference or leaves it to the caller.
        /// </summary>
        protected ChatRoomInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ChatRoomInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer already exists for this object, so a second Java
            // instance is not created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass get an instance of its own Java type;
            // SetHandle binds the handle before FinishCreateInstance runs the Java constructor, so
            // this wrapper is already attached if Java calls back during construction.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates the Java-to-managed delegate for getAppkey once, caches it in cb_getAppkey and
        /// returns the cached one on later calls.
        /// </summary>
        static Delegate GetGetAppkeyHandler()
        {
            if (cb_getAppkey == null)
                cb_getAppkey = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAppkey));
            return cb_getAppkey;
        }

        /// <summary>
        /// Called from Java: looks up the managed object behind native__this without taking
        /// ownership of that reference, reads Appkey (which may be overridden), and returns it as a
        /// new Java string for the Java side.
        /// </summary>
        static IntPtr n_GetAppkey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Appkey);
        }

        public virtual unsafe string Appkey
        {
            [Register("getAppkey", "()Ljava/lang/String;", "GetGetAppkeyHandler")]
            get
            {
                // A virtual invoke, so an override of getAppkey in a Java subclass is the one that
                // runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAppkey.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCreateTimeHandler()
        {
            if (cb_getCreateTime == null)
                cb_getCreateTime = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCreateTime));
            return cb_getCreateTime;
        }

        /// <summary>
        /// Same path as n_GetAppkey, but the int is returned as-is because primitives need no JNI
        /// conversion.
        /// </summary>
        static int n_GetCreateTime(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CreateTime;
        }

        public virtual unsafe int CreateTime
        {
            [Register("getCreateTime", "()I", "GetGetCreateTimeHandler")]
            get
            {
                // Returns the Java int unchanged; no range check or conversion is applied.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getCreateTime.()I", this, null);
            }
        }

        static Delegate GetGetDescriptionHandler()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDescription));
            return cb_getDescription;
        }

        static IntPtr n_GetDescription(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Description);
        }

        public virtual unsafe string Description
        {
            [Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDescription.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetMaxMemberCountHandler()
        {
            if (cb_getMaxMemberCount == null)
                cb_getMaxMemberCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMaxMemberCount));
            return cb_getMaxMemberCount;
        }

        /// <summary>
        /// Returns MaxMemberCount from the managed peer, so a managed override answers Java's
        /// getMaxMemberCount.
        /// </summary>
        static int n_GetMaxMemberCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaxMemberCount;
        }

        public virtual unsafe int MaxMemberCount
        {
            [Register("getMaxMemberCount", "()I", "GetGetMaxMemberCountHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxMemberCount.()I", this, null);
            }
        }

        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetName));
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }

        public virtual unsafe string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the _JniMarshal_PP_J marshaller because getRoomID returns a Java long.
        /// </summary>
        static Delegate GetGetRoomIDHandler()
        {
            if (cb_getRoomID == null)
                cb_getRoomID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetRoomID));
            return cb_getRoomID;
        }

        static long n_GetRoomID(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RoomID;
        }

        public virtual unsafe long RoomID
        {
            [Register("getRoomID", "()J", "GetGetRoomIDHandler")]
            get
            {
                // InvokeVirtualInt64Method matches the ()J signature, giving a full 64-bit id.
                return _members.InstanceMethods.InvokeVirtualInt64Method("getRoomID.()J", this, null);
            }
        }

        static Delegate GetGetTotalMemberCountHandler()
        {
            if (cb_getTotalMemberCount == null)
                cb_getTotalMemberCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetTotalMemberCount));
            return cb_getTotalMemberCount;
        }

        static int n_GetTotalMemberCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TotalMemberCount;
        }

        public virtual unsafe int TotalMemberCount
        {
            [Register("getTotalMemberCount", "()I", "GetGetTotalMemberCountHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getTotalMemberCount.()I", this, null);
            }
        }

        /// <summary>
        /// Converts the managed collection to a Java collection local reference, passes it as the
        /// single argument to the static collectionToJson, and turns the returned Java string into
        /// a managed string.
        /// </summary>
        [Register("collectionToJson", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
        public static unsafe string CollectionToJson(ICollection<ChatRoomInfo> p0)
        {
            var __id_p0 = JavaCollection<ChatRoomInfo>.ToLocalJniHandle(p0);
            try
            {
                // stackalloc places the argument array on the stack, one slot per Java parameter,
                // which is why the method is unsafe.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(__id_p0);
                return JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("collectionToJson.(Ljava/util/Collection;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the collection reference whether or not the Java call throws.
                JNIEnv.DeleteLocalRef(__id_p0);
            }
        }

        /// <summary>
        /// Sends the JSON text as a Java string to static fromJson and wraps the returned object
        /// with GetObject, taking over its local reference.
        /// </summary>
        [Register("fromJson", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/ChatRoomInfo;", "")]
        public static unsafe ChatRoomInfo FromJson(string p0)
        {
            var __id_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(__id_p0);
                return GetObject<ChatRoomInfo>(_members.StaticMethods.InvokeObjectMethod("fromJson.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/ChatRoomInfo;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The input string's local reference is released here; the returned object is
                // unaffected.
                JNIEnv.DeleteLocalRef(__id_p0);
            }
        }

        /// <summary>
        /// Same steps as FromJson, except the returned Java collection is wrapped as an
        /// ICollection&lt;ChatRoomInfo&gt; that takes over its local reference.
        /// </summary>
        [Register("fromJsonToCollection", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
        public static unsafe ICollection<ChatRoomInfo> FromJsonToCollection(string p0)
        {
            var __id_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(__id_p0);
                return JavaCollection<ChatRoomInfo>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod("fromJsonToCollection.(Ljava/lang/String;)Ljava/util/Collection;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(__id_p0);
            }
        }

        static Delegate GetGetOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler()
        {
            if (cb_getOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ == null)
                cb_getOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_));
            return cb_getOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
        }

        /// <summary>
        /// Wraps both the this reference and the callback argument without taking ownership, then
        /// calls the managed GetOwnerInfo so a subclass implementation receives the call from Java.
        /// </summary>
        static void n_GetOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetOwnerInfo(p0);
        }

        static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJson));
            return cb_toJson;
        }

        /// <summary>
        /// Gives Java the result of a possibly overridden managed ToJson as a new Java string.
        /// </summary>
        static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ChatRoomInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ToJson());
        }

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public virtual unsafe string ToJson()
        {
            // Virtual invoke, so a Java override of toJson runs; the returned local reference is
            // consumed by GetString.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("toJson.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
