/*
 * Exposes a Java event about changed group announcements to managed code. The outer class carries
 * a group ID and a list of change entries, and each entry carries an announcement, a creation
 * time, the sending user and a kind taken from a Java enum. Every getter forwards to the Java
 * method through a shared JniPeerMembers table and wraps the returned reference as a managed peer.
 * For calls coming from Java, the handler name in each Register attribute leads the runtime to a
 * Get...Handler method, which lazily builds and caches a delegate around an n_ callback that finds
 * the managed peer and reads its virtual property. Constructors create the Java object in two
 * steps, binding the handle with SetHandle between them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event
{
    /// <summary>
    /// The Register attribute ties this type to the named Java class, and DoNotGenerateAcw marks
    /// that Java class as already existing, so no Java wrapper class is produced for it.
    /// </summary>
    [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupAnnouncementChangedEvent", DoNotGenerateAcw = true)]
    public class GroupAnnouncementChangedEvent : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-class JNI lookup table keyed by the Java class name. It resolves and caches the
        /// class and the method and field IDs used below, so each __id string passed to it must
        /// match the Java name and signature exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupAnnouncementChangedEvent", typeof (GroupAnnouncementChangedEvent));

        /// <summary>
        /// Cached callback delegates stay null until the runtime first asks for the matching
        /// handler, then are built once and reused.
        /// </summary>
        static Delegate cb_getChangeEntities;
        static Delegate cb_getGroupID;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the runtime this class's own table, so inherited Java.Lang.Object logic looks
        /// members up on this Java class rather than a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class this binding wraps, and ThresholdType below reports the matching
        /// managed type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. The transfer value tells the runtime how to
        /// treat the incoming reference.
        /// </summary>
        protected GroupAnnouncementChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java event from the long p0 and the change entries in p1.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(JLjava/util/Collection;)V", "")]
        public unsafe GroupAnnouncementChangedEvent (long p0, ICollection<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(JLjava/util/Collection;)V";

            // A non-zero Handle means a Java object is already attached to this peer, so no second
            // one is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Copies the managed collection into a Java collection held by a local reference,
            // which the finally block releases.
            IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity>.ToLocalJniHandle (p1);
            try {
                // Arguments must follow the order of the signature in __id: the long first, then
                // the collection reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                // Casting to object calls System.Object.GetType, so the runtime sees the real
                // managed type, including a subclass.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // TransferLocalRef lets the peer take over the local reference, so this method has
                // nothing of its own to free for it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs on every path, including when construction throws, so the temporary
                // collection reference is never left behind.
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps p1 reachable until the native call has finished with its copy.
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// The Register attribute on ChangeEntities names this method. The runtime calls it to get
        /// the native callback that Java uses for getChangeEntities.
        /// </summary>
        static Delegate GetGetChangeEntitiesHandler ()
        {
            if (cb_getChangeEntities == null)
                cb_getChangeEntities = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChangeEntities));
            return cb_getChangeEntities;
        }

        /// <summary>
        /// Runs when Java calls getChangeEntities on a managed-backed object. It finds the peer
        /// without taking ownership of the reference, reads the virtual property, which may be
        /// overridden, and returns the list as a local JNI reference.
        /// </summary>
        static IntPtr n_GetChangeEntities (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity>.ToLocalJniHandle (__this.ChangeEntities);
        }

        /// <summary>
        /// Each read calls Java anew and wraps the returned list reference. The wrapper takes over
        /// that local reference.
        /// </summary>
        public virtual unsafe IList<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity> ChangeEntities {
            [global::Android.Runtime.Register ("getChangeEntities", "()Ljava/util/List;", "GetGetChangeEntitiesHandler")]
            get {
                // Method name plus JNI signature, used by the member table as its lookup key.
                const string __id = "getChangeEntities.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Supplies the native callback for getGroupID. It is built on first request and cached in
        /// cb_getGroupID.
        /// </summary>
        static Delegate GetGetGroupIDHandler ()
        {
            if (cb_getGroupID == null)
                cb_getGroupID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetGroupID));
            return cb_getGroupID;
        }

        /// <summary>
        /// Returns the managed property value straight to Java, because a long maps to the Java
        /// primitive J and needs no reference handling.
        /// </summary>
        static long n_GetGroupID (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GroupID;
        }

        /// <summary>
        /// Reads the Java primitive directly, so there is no wrapping and no reference to release.
        /// </summary>
        public virtual unsafe long GroupID {
            [global::Android.Runtime.Register ("getGroupID", "()J", "GetGetGroupIDHandler")]
            get {
                const string __id = "getGroupID.()J";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Nested Java class ChangeEntity, with its own member table separate from the outer class.
        /// </summary>
        [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity", DoNotGenerateAcw = true)]
        public class ChangeEntity : global::Java.Lang.Object
        {
            /// <summary>
            /// Shadows the outer _members, so every lookup in this class resolves against the
            /// nested Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity", typeof (ChangeEntity));

            static Delegate cb_getAnnouncement;
            static Delegate cb_getCtime;
            static Delegate cb_getFromUserInfo;
            static Delegate cb_getType;

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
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

            protected ChangeEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Arguments follow the signature: p0 and p3 are Java longs, p1 is the change kind and
            /// p2 the announcement.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(JLcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;Lcn/jpush/im/android/api/model/GroupAnnouncement;J)V", "")]
            public unsafe ChangeEntity (long p0, global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type p1, global::CN.Jpush.IM.Android.Api.Model.GroupAnnouncement p2, long p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(JLcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;Lcn/jpush/im/android/api/model/GroupAnnouncement;J)V";

                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue (p0);
                    // A null p1 or p2 reaches Java as a null reference. Otherwise the wrapper's
                    // existing handle is passed, so no local reference is created here and none
                    // needs deleting.
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                    __args [3] = new JniArgumentValue (p3);
                    // The cast to object matters here, because this class declares its own GetType
                    // that calls Java getType. Without the cast, that method would be chosen
                    // instead of System.Object.GetType.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps both wrappers, and with them their handles, alive until Java has
                    // received the arguments.
                    global::System.GC.KeepAlive (p1);
                    global::System.GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Supplies the native callback for getAnnouncement, built once and cached.
            /// </summary>
            static Delegate GetGetAnnouncementHandler ()
            {
                if (cb_getAnnouncement == null)
                    cb_getAnnouncement = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAnnouncement));
                return cb_getAnnouncement;
            }

            /// <summary>
            /// Returns a new local reference to the announcement's Java object as the result of the
            /// Java call.
            /// </summary>
            static IntPtr n_GetAnnouncement (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Announcement);
            }

            /// <summary>
            /// GetObject returns the managed peer for the returned reference and takes over the
            /// local reference.
            /// </summary>
            public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.GroupAnnouncement Announcement {
                [global::Android.Runtime.Register ("getAnnouncement", "()Lcn/jpush/im/android/api/model/GroupAnnouncement;", "GetGetAnnouncementHandler")]
                get {
                    const string __id = "getAnnouncement.()Lcn/jpush/im/android/api/model/GroupAnnouncement;";
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupAnnouncement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Supplies the native callback for getCtime, built once and cached.
            /// </summary>
            static Delegate GetGetCtimeHandler ()
            {
                if (cb_getCtime == null)
                    cb_getCtime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetCtime));
                return cb_getCtime;
            }

            /// <summary>
            /// Passes the long through unchanged, because primitives need no reference handling.
            /// </summary>
            static long n_GetCtime (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Ctime;
            }

            /// <summary>
            /// Returns the raw long from Java getCtime, with no conversion applied here.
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
            /// Supplies the native callback for getFromUserInfo, built once and cached.
            /// </summary>
            static Delegate GetGetFromUserInfoHandler ()
            {
                if (cb_getFromUserInfo == null)
                    cb_getFromUserInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFromUserInfo));
                return cb_getFromUserInfo;
            }

            /// <summary>
            /// Returns the user object as a new local reference for Java.
            /// </summary>
            static IntPtr n_GetFromUserInfo (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.FromUserInfo);
            }

            /// <summary>
            /// Wraps the returned UserInfo reference and takes it over.
            /// </summary>
            public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo FromUserInfo {
                [global::Android.Runtime.Register ("getFromUserInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetFromUserInfoHandler")]
                get {
                    const string __id = "getFromUserInfo.()Lcn/jpush/im/android/api/model/UserInfo;";
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Supplies the native callback for getType, built once and cached.
            /// </summary>
            static Delegate GetGetTypeHandler ()
            {
                if (cb_getType == null)
                    cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetType));
                return cb_getType;
            }

            /// <summary>
            /// Here __this.GetType() binds to the Java-backed GetType declared below, not
            /// System.Object.GetType, because the declared method hides it.
            /// </summary>
            static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.GetType ());
            }

            /// <summary>
            /// Hides System.Object.GetType for callers holding a ChangeEntity. Code that needs the
            /// CLR type must cast to object first, as the constructor does.
            /// </summary>
            [global::Android.Runtime.Register ("getType", "()Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;", "GetGetTypeHandler")]
            public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type GetType ()
            {
                const string __id = "getType.()Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Java enum of change kinds. Its name hides System.Type inside these classes, which is
            /// why the Threshold properties spell out global::System.Type.
            /// </summary>
            [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type", DoNotGenerateAcw = true)]
            public sealed class Type : global::Java.Lang.Enum
            {
                static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type", typeof (Type));

                /// <summary>
                /// Each constant is read from the Java static field on every access, and the
                /// returned local reference is wrapped.
                /// </summary>
                [global::Android.Runtime.Register ("delete_group_announcement")]
                public static global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type DeleteGroupAnnouncement {
                    get {
                        const string __id = "delete_group_announcement.Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;";
                        var __v = _members.StaticFields.GetObjectValue (__id);
                        return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// The property and the field string keep the Java field's own spelling. Changing
                /// the string would break the field lookup.
                /// </summary>
                [global::Android.Runtime.Register ("publish_group_annoucement")]
                public static global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type PublishGroupAnnoucement {
                    get {
                        const string __id = "publish_group_annoucement.Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;";
                        var __v = _members.StaticFields.GetObjectValue (__id);
                        return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Read the same way as the other constants: a static field lookup on each access.
                /// </summary>
                [global::Android.Runtime.Register ("set_top_announcement")]
                public static global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type SetTopAnnouncement {
                    get {
                        const string __id = "set_top_announcement.Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;";
                        var __v = _members.StaticFields.GetObjectValue (__id);
                        return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                internal static IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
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
                /// Internal, so wrappers come only from references Java has already returned, such
                /// as the constants above.
                /// </summary>
                internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                /// <summary>
                /// Converts p0 to a Java string, calls the enum's static valueOf and wraps the
                /// constant. What happens for an unknown name is left to the Java method.
                /// </summary>
                [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;", "")]
                public static unsafe global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type ValueOf(string p0)
                {
                    var handle = JNIEnv.NewString(p0);
                    try {
                        var __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(handle);
                        global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;", __args);
                        return global::Java.Lang.Object.GetObject<Type>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Deletes the temporary Java string on every path, including when valueOf
                        // throws.
                        JNIEnv.DeleteLocalRef(handle);
                    }
                }

                /// <summary>
                /// Returns the constants in the order given by the Java values() method.
                /// JNIEnv.GetArray turns the returned Java array into a managed array of wrappers
                /// and takes over the reference.
                /// </summary>
                [global::Android.Runtime.Register ("values", "()[Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;", "")]
                public static unsafe global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type[] Values()
                {
                    global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcn/jpush/im/android/api/event/GroupAnnouncementChangedEvent$ChangeEntity$Type;", null);
                    return (global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type[]) JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::CN.Jpush.IM.Android.Api.Event.GroupAnnouncementChangedEvent.ChangeEntity.Type));
                }
            }
        }
    }
}
