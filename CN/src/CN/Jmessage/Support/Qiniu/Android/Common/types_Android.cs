/*
 * Makes a Java abstract class Zone and its nested QueryHandler interface usable from C# through
 * JNI, in both directions. When Java calls frozenDomain, preQuery or upHost on an object whose
 * peer is a C# subclass of Zone, the runtime asks the Get…Handler methods for cached delegates to
 * the static n_ methods. Those look up the managed peer, turn Java strings into C# strings and
 * call the C# override. When C# holds a Java object it did not create, ZoneInvoker or
 * IQueryHandlerInvoker turns each call into a JNI call on that object. Every Java string made for
 * an outgoing call is a local reference and is deleted in a finally block once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace CN.Jmessage.Support.Qiniu.Android.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='Zone']"
    [global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/common/Zone", DoNotGenerateAcw = true)]
    public abstract partial class Zone : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds this managed type to the Java class name shown; class_ref, JniPeerMembers,
        /// ThresholdClass and ThresholdType all read from it, so the name must match the Java class
        /// in the Register attribute above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/common/Zone", typeof (Zone));

        /// <summary>
        /// Delegate caches, each filled on first use by its Get…Handler method, so each JNI
        /// callback wrapper is built once per process and then reused for every later registration.
        /// </summary>
        static Delegate cb_frozenDomain_Ljava_lang_String_;

        static Delegate cb_preQuery_Ljava_lang_String_;

        static Delegate cb_preQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_;

        static Delegate cb_upHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_;

        static Delegate cb_upHost_Ljava_lang_String_ZLjava_lang_String_;

        /// <summary>
        /// Handle of the Java class held by _members; nested IQueryHandlerInvoker has its own
        /// instance field of the same name, which hides this one inside it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The Java.Lang.Object base compares these two values with the runtime type when it picks
        /// how to dispatch calls into Java.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used to wrap an existing Java reference; transfer tells the base whether this object
        /// takes over the handle or copies it.
        /// </summary>
        protected Zone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// The runtime finds this method by the name given in the third Register argument of
        /// FrozenDomain and calls it when it registers native methods for a C# subclass.
        /// </summary>
        static Delegate GetFrozenDomain_Ljava_lang_String_Handler()
        {
            if (cb_frozenDomain_Ljava_lang_String_ == null)
                cb_frozenDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_FrozenDomain_Ljava_lang_String_);
            return cb_frozenDomain_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls to frozenDomain; DoNotTransfer is used because both
        /// references belong to the calling JNI frame, not to this method.
        /// </summary>
        static void n_FrozenDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CN.Jmessage.Support.Qiniu.Android.Common.Zone __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java string arrives here as null even though FrozenDomain declares a
            // non-nullable parameter.
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FrozenDomain (p0);
        }

        static Delegate GetPreQuery_Ljava_lang_String_Handler()
        {
            if (cb_preQuery_Ljava_lang_String_ == null)
                cb_preQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_PreQuery_Ljava_lang_String_);
            return cb_preQuery_Ljava_lang_String_;
        }

        static bool n_PreQuery_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CN.Jmessage.Support.Qiniu.Android.Common.Zone __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The C# bool is handed straight back as the Java boolean result.
            bool __ret = __this.PreQuery (p0);
            return __ret;
        }

        static Delegate GetPreQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_Handler()
        {
            if (cb_preQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_ == null)
                cb_preQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_PreQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_);
            return cb_preQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_;
        }

        static void n_PreQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::CN.Jmessage.Support.Qiniu.Android.Common.Zone __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Gives null when Java passed null; otherwise the existing managed peer, or a wrapper
            // built through IQueryHandlerInvoker, the invoker named on the interface's Register
            // attribute.
            global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler? p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.PreQuery (p0, p1);
        }

        static Delegate GetUpHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_Handler()
        {
            if (cb_upHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_ == null)
                cb_upHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZL_L) n_UpHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_);
            return cb_upHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_;
        }

        static IntPtr n_UpHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
        {
            global::CN.Jmessage.Support.Qiniu.Android.Common.Zone __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The trailing ! only silences nullability warnings; a null Java argument still gives
            // null here.
            global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo? p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            // The C# result becomes a new Java local string, which is handed back to Java as the
            // method's return value.
            IntPtr __ret = JNIEnv.NewString (__this.UpHost (p0, p1, p2));
            return __ret;
        }

        /// <summary>
        /// Unlike the other members, this ZoneInfo overload has a body: it forwards to Java's
        /// upHost, so a C# subclass may leave it as it is.
        /// </summary>
        [Register ("upHost", "(Lcn/jmessage/support/qiniu/android/common/ZoneInfo;ZLjava/lang/String;)Ljava/lang/String;", "GetUpHost_Lcn_jmessage_support_qiniu_android_common_ZoneInfo_ZLjava_lang_String_Handler")]
        protected virtual unsafe string? UpHost(global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo? p0, bool p1, string? p2)
        {
            // Created before try so that finally can always delete it, whether the Java call
            // returns or throws.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null ZoneInfo is passed as a null Java reference (IntPtr.Zero).
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("upHost.(Lcn/jmessage/support/qiniu/android/common/ZoneInfo;ZLjava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString take and release the returned local reference
                // after copying the text.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        static Delegate GetUpHost_Ljava_lang_String_ZLjava_lang_String_Handler()
        {
            if (cb_upHost_Ljava_lang_String_ZLjava_lang_String_ == null)
                cb_upHost_Ljava_lang_String_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZL_L) n_UpHost_Ljava_lang_String_ZLjava_lang_String_);
            return cb_upHost_Ljava_lang_String_ZLjava_lang_String_;
        }

        static IntPtr n_UpHost_Ljava_lang_String_ZLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
        {
            global::CN.Jmessage.Support.Qiniu.Android.Common.Zone __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.UpHost (p0, p1, p2));
            return __ret;
        }

        /// <summary>
        /// Each abstract member is tied by its Register attribute to a Java name, a JNI signature
        /// and the handler that Java callbacks go through.
        /// </summary>
        [global::Android.Runtime.Register ("frozenDomain", "(Ljava/lang/String;)V", "GetFrozenDomain_Ljava_lang_String_Handler")]
        public abstract   void FrozenDomain (  string p0);

        [global::Android.Runtime.Register ("preQuery", "(Ljava/lang/String;)Z", "GetPreQuery_Ljava_lang_String_Handler")]
        public abstract   bool PreQuery (  string p0);

        /// <summary>
        /// Same Java name as the overload above but a different signature: this one returns nothing
        /// and takes a QueryHandler, which may be null.
        /// </summary>
        [global::Android.Runtime.Register ("preQuery", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/common/Zone$QueryHandler;)V", "GetPreQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_Handler")]
        public abstract   void PreQuery (  string p0,   global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler? p1);

        [global::Android.Runtime.Register ("upHost", "(Ljava/lang/String;ZLjava/lang/String;)Ljava/lang/String;", "GetUpHost_Ljava_lang_String_ZLjava_lang_String_Handler")]
        public abstract   string? UpHost (  string? p0,   bool p1,   string? p2);

    }


    /// <summary>
    /// Concrete subclass the runtime uses to wrap Java Zone objects, since abstract Zone cannot be
    /// created; each override makes a JNI call into the Java object. DoNotGenerateAcw means no Java
    /// wrapper class is made for it.
    /// </summary>
    [global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/common/Zone", DoNotGenerateAcw=true)]
    internal class ZoneInvoker : global::CN.Jmessage.Support.Qiniu.Android.Common.Zone
    {
        /// <summary>
        /// Its own members instance, so ManagedPeerType reports ZoneInvoker instead of Zone.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/common/Zone", typeof (ZoneInvoker));

        public ZoneInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        [global::Android.Runtime.Register ("frozenDomain", "(Ljava/lang/String;)V", "GetFrozenDomain_Ljava_lang_String_Handler")]
        public override unsafe   void FrozenDomain (  string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The abstract-method invoke always dispatches virtually, so the Java object's own
                // implementation runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("frozenDomain.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("preQuery", "(Ljava/lang/String;)Z", "GetPreQuery_Ljava_lang_String_Handler")]
        public override unsafe   bool PreQuery (  string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java boolean comes back already as a C# bool and is returned without
                // conversion.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("preQuery.(Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("preQuery", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/common/Zone$QueryHandler;)V", "GetPreQuery_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_common_Zone_QueryHandler_Handler")]
        public override unsafe   void PreQuery (  string p0,   global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // A null handler is sent as a null Java reference.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("preQuery.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/common/Zone$QueryHandler;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the managed wrapper of p1 reachable until the Java call has returned, so
                // its handle is not released while Java may still be using it.
                GC.KeepAlive (p1);
            }
        }

        [global::Android.Runtime.Register ("upHost", "(Ljava/lang/String;ZLjava/lang/String;)Ljava/lang/String;", "GetUpHost_Ljava_lang_String_ZLjava_lang_String_Handler")]
        public override unsafe   string? UpHost (  string? p0,   bool p1,   string? p2)
        {
            // Both strings are converted before try; finally deletes both local references after
            // the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("upHost.(Ljava/lang/String;ZLjava/lang/String;)Ljava/lang/String;", this, __args);
                // As in the base overload, GetString takes ownership of the returned local
                // reference and frees it.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

    }

    public partial class Zone
    {

        // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='Zone']/interface[@name='Zone.QueryHandler']"
        [global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/common/Zone$QueryHandler", "", "CN.Jmessage.Support.Qiniu.Android.Common.Zone/IQueryHandlerInvoker")]
        public interface IQueryHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='Zone']/interface[@name='Zone.QueryHandler']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("onFailure", "(I)V", "GetOnFailure_IHandler:CN.Jmessage.Support.Qiniu.Android.Common.Zone/IQueryHandlerInvoker, PrivoTra.Droid")]
            void OnFailure (int p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='Zone']/interface[@name='Zone.QueryHandler']/method[@name='onSuccess' and count(parameter)=0]"
            [global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:CN.Jmessage.Support.Qiniu.Android.Common.Zone/IQueryHandlerInvoker, PrivoTra.Droid")]
            void OnSuccess ();

        }

        /// <summary>
        /// Wraps Java objects that implement QueryHandler; the interface's Register attribute names
        /// this type, so GetObject&lt;IQueryHandler&gt; builds one of these for a handle that has
        /// no managed peer.
        /// </summary>
        [global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/common/Zone$QueryHandler", DoNotGenerateAcw=true)]
        internal class IQueryHandlerInvoker : global::Java.Lang.Object, IQueryHandler
        {
            /// <summary>
            /// java_class_ref is the interface's class and is used only by Validate; the instance
            /// class_ref below is the object's own class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/common/Zone$QueryHandler", typeof (IQueryHandlerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the instance's concrete class rather than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's class, set in the constructor and released
            /// in Dispose; the method IDs below are looked up on it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Hides the base GetObject and returns an existing or new IQueryHandler peer for the
            /// handle.
            /// </summary>
            public static new IQueryHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IQueryHandler> (handle, transfer)!;
            }

            /// <summary>
            /// Runs before the base constructor, so a handle whose object does not implement
            /// QueryHandler is rejected with InvalidCastException naming both types before any
            /// wrapper exists.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "cn.jmessage.support.qiniu.android.common.Zone.QueryHandler"));
                return handle;
            }

            /// <summary>
            /// Zeroing class_ref after freeing it means a second Dispose finds zero and deletes
            /// nothing.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The class comes back as a local reference, valid only in the current JNI frame; it
            /// is promoted to a global reference so later calls on any thread can use it, and the
            /// local one is then deleted.
            /// </summary>
            public IQueryHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// cb_onFailure_I is shared by all instances; id_onFailure_I is cached per instance
            /// because it is looked up on that instance's class_ref.
            /// </summary>
            static Delegate cb_onFailure_I;

            IntPtr id_onFailure_I;

            /// <summary>
            /// Called when Java invokes onFailure on a C# implementation; the int is passed through
            /// unchanged.
            /// </summary>
            static void n_OnFailure_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnFailure (p0);
            }

            public unsafe void OnFailure (int p0)
            {
                // Looked up on the first call and reused afterwards; zero means not yet looked up.
                if (id_onFailure_I == IntPtr.Zero)
                    id_onFailure_I = JNIEnv.GetMethodID (class_ref, "onFailure", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // CallVoidMethod dispatches virtually on the Java object, so its own onFailure
                // runs.
                JNIEnv.CallVoidMethod (Handle, id_onFailure_I, __args);
            }

            static Delegate cb_onSuccess;

            /// <summary>
            /// Per-instance method ID cache for onSuccess, filled the same way as id_onFailure_I.
            /// </summary>
            IntPtr id_onSuccess;

            static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
            {
                global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnSuccess ();
            }

            public void OnSuccess ()
            {
                // Same lazy lookup as in OnFailure, keyed on this instance's class.
                if (id_onSuccess == IntPtr.Zero)
                    id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onSuccess);
            }

            /// <summary>
            /// Reached through the handler strings in the interface's Register attributes, for
            /// example "GetOnFailure_IHandler:…", which also name this nested type and its
            /// assembly.
            /// </summary>
            static Delegate GetOnFailure_IHandler ()
            {
                if (cb_onFailure_I == null)
                    cb_onFailure_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnFailure_I);
                return cb_onFailure_I;
            }

            /// <summary>
            /// Caches the onSuccess callback wrapper the same way GetOnFailure_IHandler does for
            /// onFailure.
            /// </summary>
            static Delegate GetOnSuccessHandler ()
            {
                if (cb_onSuccess == null)
                    cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
                return cb_onSuccess;
            }

        }

    }

}
