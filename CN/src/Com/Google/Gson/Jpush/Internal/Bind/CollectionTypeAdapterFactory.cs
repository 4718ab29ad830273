/*
 * Wraps a Java collection type-adapter factory for managed code through JNI, so each managed
 * instance stands for a Java peer object. The static _members table links the Java class name to
 * this managed type, and the handle properties, the constructor and Create all use it. The public
 * constructor builds a new Java object from a ConstructorConstructor. Create passes a Gson and a
 * TypeToken to the Java create method and wraps the adapter it returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Gson.Jpush.Internal.Bind
{
    [global::Android.Runtime.Register("com/google/gson/jpush/internal/bind/CollectionTypeAdapterFactory", DoNotGenerateAcw = true)]
    public sealed class CollectionTypeAdapterFactory : global::Java.Lang.Object, global::Com.Google.Gson.Jpush.ITypeAdapterFactory
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// The runtime uses this to wrap a Java reference that already exists; transfer says
        /// whether this wrapper takes ownership of that reference.
        /// </summary>
        internal CollectionTypeAdapterFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [Android.Runtime.Register (".ctor", "(Lcom/google/gson/jpush/internal/ConstructorConstructor;)V", "")]
        public unsafe CollectionTypeAdapterFactory(global::Com.Google.Gson.Jpush.Internal.ConstructorConstructor p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java peer exists, so building a second Java
            // object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue[1];
            // A null argument is sent as a null JNI reference.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/gson/jpush/internal/ConstructorConstructor;)V", GetType (), __args);
            // SetHandle must run before FinishCreateInstance, so the Java constructor runs on a
            // peer that this wrapper already holds.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/gson/jpush/internal/ConstructorConstructor;)V", this, __args);
        }
        
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        [Android.Runtime.Register ("create", "(Lcom/google/gson/jpush/Gson;Lcom/google/gson/jpush/reflect/TypeToken;)Lcom/google/gson/jpush/TypeAdapter;", "")]
        public unsafe global::Com.Google.Gson.Jpush.TypeAdapter Create(global::Com.Google.Gson.Jpush.Gson p0, global::Com.Google.Gson.Jpush.Reflect.TypeToken p1)
        {
            const string __id = "create.(Lcom/google/gson/jpush/Gson;Lcom/google/gson/jpush/reflect/TypeToken;)Lcom/google/gson/jpush/TypeAdapter;";

            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // The returned local reference passes to the wrapper, and a null Java result gives
            // null.
            return global::Java.Lang.Object.GetObject<global::Com.Google.Gson.Jpush.TypeAdapter> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/gson/jpush/internal/bind/CollectionTypeAdapterFactory", typeof (CollectionTypeAdapterFactory));
    }
}
