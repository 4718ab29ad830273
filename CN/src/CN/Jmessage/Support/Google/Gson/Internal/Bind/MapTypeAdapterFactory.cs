/*
 * Wraps a Java type-adapter factory so it can be handed to .NET code as an ITypeAdapterFactory.
 * The constructor builds the Java object from a ConstructorConstructor and a boolean flag. Create
 * forwards a Gson instance and a TypeToken through JNI and returns the Java TypeAdapter wrapped
 * for .NET. As in the reader and writer wrappers, the static _members table resolves the Java
 * class and its methods by name and signature.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Jmessage.Support.Google.Gson.Internal.Bind
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='MapTypeAdapterFactory']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/internal/bind/MapTypeAdapterFactory", DoNotGenerateAcw=true)]
    public sealed class MapTypeAdapterFactory : global::Java.Lang.Object, global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory {
        /// <summary>
        /// Returns the JNI handle of the MapTypeAdapterFactory Java class, resolved through
        /// _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points base-class JNI lookups on this instance at this class's own member table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both read from _members, so they always describe the
        /// same class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of constructing one; transfer says who owns the
        /// reference afterward.
        /// </summary>
        internal MapTypeAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='MapTypeAdapterFactory']/constructor[@name='MapTypeAdapterFactory' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.gson.internal.ConstructorConstructor'] and parameter[2][@type='boolean']]"
        [Register (".ctor", "(Lcn/jmessage/support/google/gson/internal/ConstructorConstructor;Z)V", "")]
        public unsafe MapTypeAdapterFactory (global::CN.Jmessage.Support.Google.Gson.Internal.ConstructorConstructor p0, bool p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so no second Java object is
            // created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                        return;

            try {
                // Two argument slots in signature order: the ConstructorConstructor reference
                // (IntPtr.Zero for null), then the flag as a jboolean, matching
                // (L...ConstructorConstructor;Z)V.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/google/gson/internal/ConstructorConstructor;Z)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/google/gson/internal/ConstructorConstructor;Z)V", this, __args);
            } finally {
                // Only p0 needs KeepAlive; p1 is a plain bool already copied into its argument
                // slot.
                global::System.GC.KeepAlive (p0);
            }
        }
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/internal/bind/MapTypeAdapterFactory", typeof (MapTypeAdapterFactory));

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='MapTypeAdapterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.gson.Gson'] and parameter[2][@type='cn.jmessage.support.google.gson.reflect.TypeToken&lt;T&gt;']]"
        [Register ("create", "(Lcn/jmessage/support/google/gson/Gson;Lcn/jmessage/support/google/gson/reflect/TypeToken;)Lcn/jmessage/support/google/gson/TypeAdapter;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe global::CN.Jmessage.Support.Google.Gson.TypeAdapter Create (global::CN.Jmessage.Support.Google.Gson.Gson p0, global::CN.Jmessage.Support.Google.Gson.Reflect.TypeToken p1)
        {
            // JavaTypeParameters records the Java type parameter T, which the .NET signature
            // drops, so Create takes a raw TypeToken and returns an untyped TypeAdapter.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Lcn/jmessage/support/google/gson/Gson;Lcn/jmessage/support/google/gson/reflect/TypeToken;)Lcn/jmessage/support/google/gson/TypeAdapter;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both argument wrappers stay reachable until the Java call and the wrapping of
                // its result are done.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

    }
}
