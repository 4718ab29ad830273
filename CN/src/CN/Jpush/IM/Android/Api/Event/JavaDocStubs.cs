/*
 * Exposes several Java event classes to C# as managed wrapper types, each holding a handle to a
 * Java peer object. Every wrapper keeps a static member cache keyed by its Java class name.
 * Constructors use that cache to create the Java object and attach its handle. Each property
 * getter calls the matching Java getter through the cache and turns the returned reference or
 * primitive into a managed value. For each getter, the Register attribute names a static handler
 * factory that builds and caches a delegate to an n_ callback, so a Java call to that getter on an
 * object with a managed peer is answered by the managed virtual property, including any override.
 * MessageReceiptStatusChangeEvent carries a list of its nested MessageReceiptMeta wrappers, which
 * is converted between IList and a Java list in both directions.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageEvent']"
    [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/MessageEvent", DoNotGenerateAcw = true)]
    public class MessageEvent : MessageBaseEvent
    {
        /// <summary>
        /// Binds this wrapper to the Java MessageEvent class named in the string. It is static, so
        /// all instances share it, and the constructor and getter below look up their JNI ids in it
        /// by signature string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/MessageEvent", typeof (MessageEvent));

        /// <summary>
        /// Built by GetGetMessageHandler the first time it is asked for, then reused; it stays null
        /// until then.
        /// </summary>
        static Delegate cb_getMessage;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the member cache, for code that needs the
        /// class reference rather than an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this class's cache, so calls made through the base
        /// resolve against the MessageEvent Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
        /// binds; the Java.Lang.Object base compares against them when choosing how calls on an
        /// instance are dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java MessageEvent already exists and only a managed wrapper is needed.
        /// transfer says whether the wrapper takes over javaReference or leaves it with the caller,
        /// and no Java constructor runs.
        /// </summary>
        protected MessageEvent (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageEvent']/constructor[@name='MessageEvent' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.Message']]"
        [global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/Message;)V", "")]
        public unsafe MessageEvent (int p0, string p1, global::CN.Jpush.IM.Android.Api.Model.Message p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this object is already bound to a Java instance, as when
            // Java code constructed it first and the runtime is now running the managed
            // constructor, so a second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            // p1 becomes a JNI local reference to a Java string. It must stay valid through both
            // creation calls and is released in the finally block.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                // A null Message is passed as a zero handle, which Java receives as null.
                __args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // GetType() instead of typeof(MessageEvent) lets a managed subclass be created as
                // its own Java type. Creation is split around SetHandle so the new Java object is
                // bound to this peer before FinishCreateInstance completes it with the same
                // signature and __args.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Lcn/jpush/im/android/api/model/Message;)V", this.GetType (), __args);
                // TransferLocalRef hands the local reference from StartCreateInstance to this
                // wrapper, which then owns the Java object's reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Lcn/jpush/im/android/api/model/Message;)V", this, __args);
            } finally {
                // Runs whether or not creation throws, so the string's local reference is always
                // released; if the Java object stored the string, it holds its own reference.
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps p2's wrapper reachable until here. Without it the collector could finalize
                // p2 while only its raw handle sat in __args during the JNI calls.
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Named by the Register attribute on the Message getter. The runtime calls it when
        /// registering native methods for a Java subclass. JNINativeWrapper.CreateDelegate wraps
        /// n_GetMessage so a managed exception is passed back to Java instead of crossing JNI
        /// unhandled.
        /// </summary>
        static Delegate GetGetMessageHandler ()
        {
            if (cb_getMessage == null)
                cb_getMessage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMessage));
            return cb_getMessage;
        }

        /// <summary>
        /// Entry point that Java calls with its JNI environment and its own this. It finds the
        /// managed peer for native__this and answers with the Message property, so a managed
        /// override of Message supplies the Java result.
        /// </summary>
        static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because native__this belongs to the Java caller and the wrapper must
            // not delete it.
            var self = global::Java.Lang.Object.GetObject<MessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Message goes back to Java as a new local reference, which the JNI caller then
            // owns.
            return JNIEnv.ToLocalJniHandle (self.Message);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageEvent']/method[@name='getMessage' and count(parameter)=0]"
        public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Message Message {
            // Ties this getter to Java's getMessage with the given signature and names
            // GetGetMessageHandler as the factory for its native callback.
            [global::Android.Runtime.Register ("getMessage", "()Lcn/jpush/im/android/api/model/Message;", "GetGetMessageHandler")]
            get {
                // The lookup key is the Java method name, a dot, then the JNI signature; the
                // member cache resolves the method id from this key.
                const string __id = "getMessage.()Lcn/jpush/im/android/api/model/Message;";
                try {
                    // Calls getMessage with no arguments on this object's Java peer; __rm holds a
                    // local reference to the returned Message, or a null reference.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject takes over the local reference and returns the managed Message
                    // wrapper for it; a Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent']"
    [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/MessageReceiptStatusChangeEvent", DoNotGenerateAcw = true)]
    public class MessageReceiptStatusChangeEvent : global::Java.Lang.Object
    {
        /// <summary>
        /// Member cache for the Java MessageReceiptStatusChangeEvent class, which derives straight
        /// from Java.Lang.Object. Its getConversation id is looked up here, apart from
        /// MessageRetractEvent's, even though the name and signature are the same.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/MessageReceiptStatusChangeEvent", typeof (MessageReceiptStatusChangeEvent));

        /// <summary>
        /// Cached callback delegates, one for each overridable getter: Conversation and
        /// MessageReceiptMetas.
        /// </summary>
        static Delegate cb_getConversation;
        static Delegate cb_getMessageReceiptMetas;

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

        /// <summary>
        /// Wraps an existing Java object without running a Java constructor; transfer decides who
        /// owns javaReference.
        /// </summary>
        protected MessageReceiptStatusChangeEvent (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent']/constructor[@name='MessageReceiptStatusChangeEvent' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Conversation'] and parameter[2][@type='java.util.List&lt;cn.jpush.im.android.api.event.MessageReceiptStatusChangeEvent.MessageReceiptMeta&gt;']]"
        [global::Android.Runtime.Register (".ctor", "(Lcn/jpush/im/android/api/model/Conversation;Ljava/util/List;)V", "")]
        public unsafe MessageReceiptStatusChangeEvent (global::CN.Jpush.IM.Android.Api.Model.Conversation p0, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Event.MessageReceiptStatusChangeEvent.MessageReceiptMeta> p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java creation when a Java object is already bound to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The managed list is turned into a local reference to a Java list of
            // MessageReceiptMeta peers. It is the only argument here that produces a reference
            // needing release.
            IntPtr native_p1 = JavaList<global::CN.Jpush.IM.Android.Api.Event.MessageReceiptStatusChangeEvent.MessageReceiptMeta>.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Conversation is passed as its existing handle, or a zero handle for null, at
                // index 0; the list follows at index 1, as in the signature.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // Same split creation as MessageEvent: start with the runtime type, bind with
                // SetHandle, then finish with the same two arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Ljava/util/List;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Ljava/util/List;)V", this, __args);
            } finally {
                // Releases only the list reference made above; p0's handle belongs to its wrapper
                // and is not deleted here.
                JNIEnv.DeleteLocalRef (native_p1);
                // Both arguments are kept alive until the JNI calls have finished reading their
                // handles.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Factory named by the Conversation getter's Register attribute; it caches its delegate in
        /// cb_getConversation.
        /// </summary>
        static Delegate GetGetConversationHandler ()
        {
            if (cb_getConversation == null)
                cb_getConversation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetConversation));
            return cb_getConversation;
        }

        /// <summary>
        /// Java-to-managed path for getConversation: finds the peer without owning native__this and
        /// returns the Conversation property as a new local reference.
        /// </summary>
        static IntPtr n_GetConversation (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<MessageReceiptStatusChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.Conversation);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent']/method[@name='getConversation' and count(parameter)=0]"
        public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Conversation Conversation {
            [global::Android.Runtime.Register ("getConversation", "()Lcn/jpush/im/android/api/model/Conversation;", "GetGetConversationHandler")]
            get {
                const string __id = "getConversation.()Lcn/jpush/im/android/api/model/Conversation;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned Conversation reference and owns it; a Java null becomes
                    // null.
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Factory named by the MessageReceiptMetas getter's Register attribute, cached in
        /// cb_getMessageReceiptMetas.
        /// </summary>
        static Delegate GetGetMessageReceiptMetasHandler ()
        {
            if (cb_getMessageReceiptMetas == null)
                cb_getMessageReceiptMetas = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMessageReceiptMetas));
            return cb_getMessageReceiptMetas;
        }

        static IntPtr n_GetMessageReceiptMetas (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<MessageReceiptStatusChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list back into a Java list reference for the Java caller, so an
            // override may return any IList of MessageReceiptMeta.
            return JavaList<global::CN.Jpush.IM.Android.Api.Event.MessageReceiptStatusChangeEvent.MessageReceiptMeta>.ToLocalJniHandle (self.MessageReceiptMetas);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent']/method[@name='getMessageReceiptMetas' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Event.MessageReceiptStatusChangeEvent.MessageReceiptMeta> MessageReceiptMetas {
            [global::Android.Runtime.Register ("getMessageReceiptMetas", "()Ljava/util/List;", "GetGetMessageReceiptMetasHandler")]
            get {
                // Signature ()Ljava/util/List; reports only a raw List, so the element type comes
                // from the JavaList type argument below, not from Java.
                const string __id = "getMessageReceiptMetas.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The Java list comes back wrapped as a JavaList seen through IList, and the
                    // wrapper takes ownership of the local reference.
                    return JavaList<global::CN.Jpush.IM.Android.Api.Event.MessageReceiptStatusChangeEvent.MessageReceiptMeta>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent.MessageReceiptMeta']"
        [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/MessageReceiptStatusChangeEvent$MessageReceiptMeta", DoNotGenerateAcw = true)]
        public class MessageReceiptMeta : global::Java.Lang.Object
        {
            /// <summary>
            /// Member cache for the nested Java class; the $ in the name is the JNI form of an
            /// inner class of MessageReceiptStatusChangeEvent.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/MessageReceiptStatusChangeEvent$MessageReceiptMeta", typeof (MessageReceiptMeta));

            /// <summary>
            /// One cached callback for each getter. These getters return primitives, so their
            /// delegates return long or int directly instead of a handle.
            /// </summary>
            static Delegate cb_getServerMsgId;
            static Delegate cb_getUnReceiptCnt;
            static Delegate cb_getUnReceiptMtime;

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

            /// <summary>
            /// Wraps an existing Java MessageReceiptMeta without creating a new one.
            /// </summary>
            protected MessageReceiptMeta (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent.MessageReceiptMeta']/constructor[@name='MessageReceiptStatusChangeEvent.MessageReceiptMeta' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
            [global::Android.Runtime.Register (".ctor", "(JIJ)V", "")]
            public unsafe MessageReceiptMeta (long p0, int p1, long p2)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the outer classes: an already bound Java object is not created
                // again.
                if (Handle != IntPtr.Zero)
                    return;

                // Primitives need no JNI references, so the finally block has nothing to release
                // and no KeepAlive is needed.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    // Signature (JIJ)V reads long, int, long: p0 at index 0, p1 at 1, p2 at 2.
                    // Another order or width would not match the Java constructor.
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (p2);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(JIJ)V", this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(JIJ)V", this, __args);
                } finally {
                }
            }

            /// <summary>
            /// Factory for the getServerMsgId callback, named by that getter's Register attribute.
            /// </summary>
            static Delegate GetGetServerMsgIdHandler ()
            {
                if (cb_getServerMsgId == null)
                    cb_getServerMsgId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetServerMsgId));
                return cb_getServerMsgId;
            }

            /// <summary>
            /// Returns the ServerMsgId property straight to Java; a long crosses JNI by value, so
            /// no handle conversion is needed.
            /// </summary>
            static long n_GetServerMsgId (IntPtr jnienv, IntPtr native__this)
            {
                var self = global::Java.Lang.Object.GetObject<MessageReceiptMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return self.ServerMsgId;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent.MessageReceiptMeta']/method[@name='getServerMsgId' and count(parameter)=0]"
            public virtual unsafe long ServerMsgId {
                [global::Android.Runtime.Register ("getServerMsgId", "()J", "GetGetServerMsgIdHandler")]
                get {
                    // Key for getServerMsgId; ()J means no arguments and a long result.
                    const string __id = "getServerMsgId.()J";
                    try {
                        // InvokeVirtualInt64Method returns the Java long as it is; no wrapper or
                        // reference is created.
                        long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Factory for the getUnReceiptCnt callback, caching it in cb_getUnReceiptCnt.
            /// </summary>
            static Delegate GetGetUnReceiptCntHandler ()
            {
                if (cb_getUnReceiptCnt == null)
                    cb_getUnReceiptCnt = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetUnReceiptCnt));
                return cb_getUnReceiptCnt;
            }

            /// <summary>
            /// Java-to-managed path for getUnReceiptCnt, returning the int property by value.
            /// </summary>
            static int n_GetUnReceiptCnt (IntPtr jnienv, IntPtr native__this)
            {
                var self = global::Java.Lang.Object.GetObject<MessageReceiptMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return self.UnReceiptCnt;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent.MessageReceiptMeta']/method[@name='getUnReceiptCnt' and count(parameter)=0]"
            public virtual unsafe int UnReceiptCnt {
                [global::Android.Runtime.Register ("getUnReceiptCnt", "()I", "GetGetUnReceiptCntHandler")]
                get {
                    const string __id = "getUnReceiptCnt.()I";
                    try {
                        int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Factory for the getUnReceiptMtime callback, caching it in cb_getUnReceiptMtime.
            /// </summary>
            static Delegate GetGetUnReceiptMtimeHandler ()
            {
                if (cb_getUnReceiptMtime == null)
                    cb_getUnReceiptMtime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetUnReceiptMtime));
                return cb_getUnReceiptMtime;
            }

            /// <summary>
            /// Same shape as n_GetServerMsgId, for getUnReceiptMtime.
            /// </summary>
            static long n_GetUnReceiptMtime (IntPtr jnienv, IntPtr native__this)
            {
                var self = global::Java.Lang.Object.GetObject<MessageReceiptMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return self.UnReceiptMtime;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageReceiptStatusChangeEvent.MessageReceiptMeta']/method[@name='getUnReceiptMtime' and count(parameter)=0]"
            public virtual unsafe long UnReceiptMtime {
                // ()J again, so this getter uses the Int64 call like ServerMsgId, under its own
                // key in the cache.
                [global::Android.Runtime.Register ("getUnReceiptMtime", "()J", "GetGetUnReceiptMtimeHandler")]
                get {
                    const string __id = "getUnReceiptMtime.()J";
                    try {
                        long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                        return __rm;
                    } finally {
                    }
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageRetractEvent']"
    [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/MessageRetractEvent", DoNotGenerateAcw = true)]
    public class MessageRetractEvent : global::Java.Lang.Object
    {
        /// <summary>
        /// Member cache for the Java MessageRetractEvent class, whose constructor and getters carry
        /// a Conversation and a Message.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/MessageRetractEvent", typeof (MessageRetractEvent));

        /// <summary>
        /// One cached delegate for each getter.
        /// </summary>
        static Delegate cb_getConversation;
        static Delegate cb_getRetractedMessage;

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

        protected MessageRetractEvent (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageRetractEvent']/constructor[@name='MessageRetractEvent' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Conversation'] and parameter[2][@type='cn.jpush.im.android.api.model.Message']]"
        [global::Android.Runtime.Register (".ctor", "(Lcn/jpush/im/android/api/model/Conversation;Lcn/jpush/im/android/api/model/Message;)V", "")]
        public unsafe MessageRetractEvent (global::CN.Jpush.IM.Android.Api.Model.Conversation p0, global::CN.Jpush.IM.Android.Api.Model.Message p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Both arguments are existing object handles, so unlike MessageEvent no local
                // reference is made and none is deleted afterwards. A null argument is passed as a
                // zero handle.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Conversation is in slot 0 and Message in slot 1, the order the signature lists
                // them.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Lcn/jpush/im/android/api/model/Message;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Lcn/jpush/im/android/api/model/Message;)V", this, __args);
            } finally {
                // Keeps both wrappers, and so the handles copied into __args, alive through the
                // JNI calls.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Factory for this class's own getConversation callback; it is apart from the one in
        /// MessageReceiptStatusChangeEvent.
        /// </summary>
        static Delegate GetGetConversationHandler ()
        {
            if (cb_getConversation == null)
                cb_getConversation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetConversation));
            return cb_getConversation;
        }

        /// <summary>
        /// Finds the MessageRetractEvent peer for the Java caller and returns its Conversation as a
        /// new local reference.
        /// </summary>
        static IntPtr n_GetConversation (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<MessageRetractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.Conversation);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageRetractEvent']/method[@name='getConversation' and count(parameter)=0]"
        public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Conversation Conversation {
            [global::Android.Runtime.Register ("getConversation", "()Lcn/jpush/im/android/api/model/Conversation;", "GetGetConversationHandler")]
            get {
                const string __id = "getConversation.()Lcn/jpush/im/android/api/model/Conversation;";
                try {
                    // Resolves getConversation in this class's cache and calls it on the Java
                    // peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Factory for the getRetractedMessage callback, cached in cb_getRetractedMessage.
        /// </summary>
        static Delegate GetGetRetractedMessageHandler ()
        {
            if (cb_getRetractedMessage == null)
                cb_getRetractedMessage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRetractedMessage));
            return cb_getRetractedMessage;
        }

        /// <summary>
        /// Java-to-managed path for getRetractedMessage; a managed override of RetractedMessage
        /// supplies the value Java receives.
        /// </summary>
        static IntPtr n_GetRetractedMessage (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<MessageRetractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.RetractedMessage);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageRetractEvent']/method[@name='getRetractedMessage' and count(parameter)=0]"
        public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Message RetractedMessage {
            // Links the getter to Java's getRetractedMessage, which returns a Message.
            [global::Android.Runtime.Register ("getRetractedMessage", "()Lcn/jpush/im/android/api/model/Message;", "GetGetRetractedMessageHandler")]
            get {
                const string __id = "getRetractedMessage.()Lcn/jpush/im/android/api/model/Message;";
                try {
                    // The returned local reference is wrapped and owned by the Message wrapper
                    // that GetObject returns.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MyInfoUpdatedEvent']"
    [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/MyInfoUpdatedEvent", DoNotGenerateAcw = true)]
    public class MyInfoUpdatedEvent : global::Java.Lang.Object
    {
        /// <summary>
        /// Member cache for the Java MyInfoUpdatedEvent class, whose only data is a UserInfo.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/MyInfoUpdatedEvent", typeof (MyInfoUpdatedEvent));

        /// <summary>
        /// Cached delegate for the single getMyInfo callback.
        /// </summary>
        static Delegate cb_getMyInfo;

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

        protected MyInfoUpdatedEvent (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MyInfoUpdatedEvent']/constructor[@name='MyInfoUpdatedEvent' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.model.UserInfo']]"
        [global::Android.Runtime.Register (".ctor", "(Lcn/jpush/im/android/api/model/UserInfo;)V", "")]
        public unsafe MyInfoUpdatedEvent (global::CN.Jpush.IM.Android.Api.Model.UserInfo p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // One argument: the UserInfo handle at index 0, or a zero handle when p0 is null.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/model/UserInfo;)V", this.GetType (), __args);
                // Binds the new Java object to this wrapper before FinishCreateInstance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/model/UserInfo;)V", this, __args);
            } finally {
                // Keeps p0 alive until the JNI calls have used its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Factory for the getMyInfo callback, named by the MyInfo getter's Register attribute.
        /// </summary>
        static Delegate GetGetMyInfoHandler ()
        {
            if (cb_getMyInfo == null)
                cb_getMyInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMyInfo));
            return cb_getMyInfo;
        }

        /// <summary>
        /// Returns the MyInfo property to Java as a new local reference, after finding the peer
        /// without owning native__this.
        /// </summary>
        static IntPtr n_GetMyInfo (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<MyInfoUpdatedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.MyInfo);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MyInfoUpdatedEvent']/method[@name='getMyInfo' and count(parameter)=0]"
        public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo MyInfo {
            [global::Android.Runtime.Register ("getMyInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetMyInfoHandler")]
            get {
                const string __id = "getMyInfo.()Lcn/jpush/im/android/api/model/UserInfo;";
                try {
                    // Calls getMyInfo on the Java peer; the result is wrapped as UserInfo below.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='NotificationClickEvent']"
    [global::Android.Runtime.Register ("cn/jpush/im/android/api/event/NotificationClickEvent", DoNotGenerateAcw = true)]
    public class NotificationClickEvent : MessageBaseEvent
    {
        /// <summary>
        /// Member cache for NotificationClickEvent. The class has the same base, constructor
        /// signature and getMessage getter as MessageEvent, but this cache makes every lookup
        /// target the NotificationClickEvent Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/NotificationClickEvent", typeof (NotificationClickEvent));

        /// <summary>
        /// Apart from MessageEvent's cb_getMessage; each class registers its own callback.
        /// </summary>
        static Delegate cb_getMessage;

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

        /// <summary>
        /// Wraps an existing Java NotificationClickEvent without running a constructor.
        /// </summary>
        protected NotificationClickEvent (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='NotificationClickEvent']/constructor[@name='NotificationClickEvent' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.Message']]"
        [global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/Message;)V", "")]
        public unsafe NotificationClickEvent (int p0, string p1, global::CN.Jpush.IM.Android.Api.Model.Message p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the local string reference for p1; the finally block deletes it.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                // The Message handle goes at index 2 after the int and the string, or a zero
                // handle when p2 is null.
                __args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Creation starts with the runtime type, so a managed subclass gets its own Java
                // type.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Lcn/jpush/im/android/api/model/Message;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Lcn/jpush/im/android/api/model/Message;)V", this, __args);
            } finally {
                // Deletes the string's local reference even if creation throws.
                JNIEnv.DeleteLocalRef (native_p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Factory for this class's getMessage callback, cached in its own cb_getMessage.
        /// </summary>
        static Delegate GetGetMessageHandler ()
        {
            if (cb_getMessage == null)
                cb_getMessage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMessage));
            return cb_getMessage;
        }

        /// <summary>
        /// Finds the NotificationClickEvent peer and returns its Message property to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<NotificationClickEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.Message);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='NotificationClickEvent']/method[@name='getMessage' and count(parameter)=0]"
        public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Message Message {
            [global::Android.Runtime.Register ("getMessage", "()Lcn/jpush/im/android/api/model/Message;", "GetGetMessageHandler")]
            get {
                const string __id = "getMessage.()Lcn/jpush/im/android/api/model/Message;";
                try {
                    // Uses this class's cache, so getMessage is looked up on the
                    // NotificationClickEvent Java class.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
