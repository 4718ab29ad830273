/*
 * Lets managed code use the Java ExtensionRegistryLite class through JNI. The static members, the
 * virtual Unmodifiable getter and the constructor all rely on the shared _members table, which
 * finds Java methods by a name-plus-signature key. Each call returns a local reference that is
 * wrapped as a managed object. The handler and callback pair sends Java calls to getUnmodifiable
 * into the managed Unmodifiable property, so a managed subclass override can answer them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Jpush {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='ExtensionRegistryLite']"
	[global::Android.Runtime.Register ("com/google/protobuf/jpush/ExtensionRegistryLite", DoNotGenerateAcw=true)]
	public unsafe class ExtensionRegistryLite : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// The handle comes from the peer type that _members looks up by its Java class
				// name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public static ExtensionRegistryLite EmptyRegistry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='ExtensionRegistryLite']/method[@name='getEmptyRegistry']"
			[global::Android.Runtime.Register ("getEmptyRegistry", "()Lcom/google/protobuf/jpush/ExtensionRegistryLite;", "GetGetEmptyRegistryHandler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot, and
				// TransferLocalRef hands the returned local reference to the managed wrapper.
				global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite> (_members.StaticMethods.InvokeObjectMethod ("getEmptyRegistry.()Lcom/google/protobuf/jpush/ExtensionRegistryLite;", null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public virtual ExtensionRegistryLite Unmodifiable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='ExtensionRegistryLite']/method[@name='getUnmodifiable']"
			[global::Android.Runtime.Register ("getUnmodifiable", "()Lcom/google/protobuf/jpush/ExtensionRegistryLite;", "GetGetUnmodifiableHandler")]
			get {
				// The call is made virtually on this instance, so an override of getUnmodifiable
				// in a Java subclass runs instead.
				global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUnmodifiable.()Lcom/google/protobuf/jpush/ExtensionRegistryLite;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Both threshold members report this binding's own type and class, which the
		/// Java.Lang.Object base uses to tell binding calls apart from subclass calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// This constructor is NOT public. Do not add any public constructor to this type.
		protected ExtensionRegistryLite (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		/// <summary>
		/// The delegate is cached in this field, so it is created once and stays referenced after
		/// it is handed to native code.
		/// </summary>
		static Delegate cb_getUnmodifiable;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Unmodifiable names this method as the way to get the native
		/// callback.
		/// </summary>
		static Delegate GetGetUnmodifiableHandler ()
		{
			if (cb_getUnmodifiable == null)
				cb_getUnmodifiable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnmodifiable);
			return cb_getUnmodifiable;
		}

		static IntPtr n_GetUnmodifiable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this.
			global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local reference handed back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Unmodifiable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='ExtensionRegistryLite']/method[@name='newInstance']"
		[global::Android.Runtime.Register ("newInstance", "()Lcom/google/protobuf/jpush/ExtensionRegistryLite;", "")]
		public static global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite NewInstance ()
		{
			// Every call invokes the static Java factory rather than reusing a managed instance.
			global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite> (_members.StaticMethods.InvokeObjectMethod ("newInstance.()Lcom/google/protobuf/jpush/ExtensionRegistryLite;", null).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static initialization creates this table before any member above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/ExtensionRegistryLite", typeof (ExtensionRegistryLite));
	}
}
