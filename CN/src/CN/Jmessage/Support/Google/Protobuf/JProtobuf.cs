/*
 * Wraps the Java class cn.jmessage.support.google.protobuf.ExtensionRegistryLite so managed code
 * can call it over JNI. Every member forwards through the shared _members cache, which resolves
 * methods by a "name.signature" key. Static calls go through StaticMethods and instance calls
 * through InstanceMethods. The two virtual members also have cached callback delegates, named in
 * their Register attributes, so Java can call back into managed overrides. Each returned Java
 * reference is wrapped with TransferLocalRef, so the wrapper owns the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Protobuf {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='ExtensionRegistryLite']"
	[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/ExtensionRegistryLite", DoNotGenerateAcw=true)]
	public class ExtensionRegistryLite : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type and shared by every member below; it caches the JNI class and
		/// method lookups for this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/ExtensionRegistryLite", typeof (ExtensionRegistryLite));

		/// <summary>
		/// Raw JNI class handle, taken from the same cached peer type that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of that handle.
		/// </summary>
		protected ExtensionRegistryLite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='ExtensionRegistryLite']/method[@name='getEmptyRegistry' and count(parameter)=0]"
		public static unsafe global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite EmptyRegistry {
			[Register ("getEmptyRegistry", "()Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;", "")]
			get {
				// The id joins the Java method name and its JNI signature, and _members uses it as
				// the lookup key for the method ID.
				const string __id = "getEmptyRegistry.()Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;";
				try {
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the local reference from the call to the wrapper, so
					// it is not released a second time here.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the callback delegate once it is built, so the marshalling wrapper is created only
		/// once per process.
		/// </summary>
		static Delegate cb_getUnmodifiable;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Unmodifiable getter; the runtime asks it for the
		/// callback when a managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetUnmodifiableHandler ()
		{
			if (cb_getUnmodifiable == null)
				cb_getUnmodifiable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnmodifiable);
			return cb_getUnmodifiable;
		}

		/// <summary>
		/// Entry point for Java calling getUnmodifiable on a managed peer. It wraps native__this
		/// without taking ownership, because Java still owns that reference, runs the managed
		/// getter, which may be overridden, and returns a new local reference.
		/// </summary>
		static IntPtr n_GetUnmodifiable (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Unmodifiable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='ExtensionRegistryLite']/method[@name='getUnmodifiable' and count(parameter)=0]"
		public virtual unsafe global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite Unmodifiable {
			[global::Android.Runtime.Register ("getUnmodifiable", "()Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;", "GetGetUnmodifiableHandler")]
			get {
				const string __id = "getUnmodifiable.()Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;";
				try {
					// Virtual dispatch, so a Java-side override of getUnmodifiable is honored.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='ExtensionRegistryLite']/method[@name='add' and count(parameter)=1]"
		[Register ("add", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)V", "")]
		public unsafe void Add (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
		{
			const string __id = "add.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)V";
			try {
				// One argument slot on the stack; a null p0 is sent as IntPtr.Zero, which Java
				// receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Add is not virtual and has no callback handler, so the call is nonvirtual and
				// always reaches this class's Java add method.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not collected
				// while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_findLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_I;
#pragma warning disable 0169
		static Delegate GetFindLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_IHandler ()
		{
			if (cb_findLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_I == null)
				cb_findLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_FindLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_I);
			return cb_findLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_I;
		}

		/// <summary>
		/// Java-to-managed callback. The containing-type argument is wrapped as a plain
		/// Java.Lang.Object without taking ownership, then the result is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_FindLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindLiteExtensionByNumber (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='ExtensionRegistryLite']/method[@name='findLiteExtensionByNumber' and count(parameter)=2]"
		[Register ("findLiteExtensionByNumber", "(Lcn/jmessage/support/google/protobuf/MessageLite;I)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;", "GetFindLiteExtensionByNumber_Lcn_jmessage_support_google_protobuf_MessageLite_IHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContainingType extends cn.jmessage.support.google.protobuf.MessageLite"})]
		public virtual unsafe global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension FindLiteExtensionByNumber (global::Java.Lang.Object p0, int p1)
		{
			const string __id = "findLiteExtensionByNumber.(Lcn/jmessage/support/google/protobuf/MessageLite;I)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;";
			// Creates a fresh local reference for p0; the finally block deletes it whether the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The extension number passes through unchanged as a JNI int.
				__args [1] = new JniArgumentValue (p1);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='ExtensionRegistryLite']/method[@name='newInstance' and count(parameter)=0]"
		[Register ("newInstance", "()Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;", "")]
		public static unsafe global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite NewInstance ()
		{
			const string __id = "newInstance.()Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;";
			try {
				// Same static call pattern as EmptyRegistry, but it targets the Java newInstance
				// method instead of getEmptyRegistry.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
