/*
 * Exposes an abstract Java class as a managed base type whose fourteen abstract methods can be
 * implemented in C#. It also provides a static accessor for the Java instance field and a static
 * test hook. For each abstract method, a Register attribute names a static connector. When a
 * managed subclass is registered with Java, the runtime calls that connector, which builds a
 * delegate to a static n_ method on first use and caches it. A Java call then passes through that
 * n_ method, which turns the raw JNI handles into managed wrappers or strings, calls the override
 * and converts any result back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okhttp3.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']"
	[Register ("cn/jmessage/support/okhttp3/internal/Internal", DoNotGenerateAcw=true)]
	public abstract class Internal : Java.Lang.Object {
		/// <summary>
		/// Static JNI member table keyed by the Java class name. The constructor, the Instance
		/// field accessor and the static test method all resolve their JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/internal/Internal", typeof (Internal));

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from its name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the one shared table means instance-level JNI lookups on every wrapper of this
		/// class reuse the same resolved IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base which Java class and managed type this
		/// binding declares. The base uses that to tell a plain wrapper apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the type _members was created for, which is Internal itself and not
		/// the runtime subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and the ownership value decides whether the
		/// wrapper takes over the reference. Subclasses need this constructor so the runtime can
		/// create a managed peer for an instance that Java created.
		/// </summary>
		protected Internal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/constructor[@name='Internal' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Internal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor. The allocation and the
			// constructor call below both use this string, so the two must agree.
			const string __id = "()V";

			// A handle that is already set means a Java object is already bound to this instance,
			// so no new one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// class. The abstract Java base class itself cannot be instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper adopts the new local reference before the Java constructor runs. A
				// call from that constructor back into managed code can therefore already find
				// this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Invokes the Java constructor on the allocated object. It must come after
				// StartCreateInstance and SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the Java static field instance through JNI on every access. Nothing is
		/// cached on the managed side, so a value that Java sets is seen on the next get.
		/// </summary>
		public static Internal Instance {
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/field[@name='instance']"
			[Register ("instance")]
			get {
				// The field name is followed by its JNI type signature, which is the form the
				// static field lookup expects.
				const string __id = "instance.Lcn/jmessage/support/okhttp3/internal/Internal;";

				// Returns a new JNI local reference to the current value of the field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the wrapper lookup, which
				// releases it, so repeated reads do not pile up references. An existing managed
				// peer for the same Java object may be returned instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter takes a local reference for the value, stores it into the field and then
			// frees the local reference. The field keeps its own hold on the Java object.
			set {
				const string __id = "instance.Lcn/jmessage/support/okhttp3/internal/Internal;";

				// Creates a local JNI reference to the Java object behind value, which is needed
				// only for the duration of this call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Wraps the raw handle in a JniObjectReference without taking ownership of it.
					// The finally block below is what frees it.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so the local reference made above is never
					// left behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the two-argument addLenient callback. It is built on first request and then
		/// shared by every managed subclass.
		/// </summary>
		static Delegate cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AddLenient(Builder, string). The runtime
		/// looks it up by that exact name when it registers a subclass override, so renaming it
		/// breaks the link between Java and the override.
		/// </summary>
		static Delegate GetAddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception
			// reaches Java as a pending Java exception instead of crossing the JNI boundary. The
			// cast picks a delegate type whose parameters match that method.
			if (cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_ == null)
				cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_);
			// Returns the cached delegate, so later registrations reuse it.
			return cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point that Java reaches for addLenient(Builder, String). The environment and
		/// receiver come first, followed by one handle per Java parameter, and the JNI call frame
		/// owns all of them.
		/// </summary>
		static void n_AddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed object behind the Java receiver, so the call lands on the C#
			// override.
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's reference alone, and the wrapper only reads it.
			global::CN.Jmessage.Support.Okhttp3.Headers.Builder p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Headers.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without releasing the Java reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the subclass implementation. The Java method returns void,
			// so nothing is sent back.
			__this.AddLenient (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The three-argument overload has its own cache. Java overloads are told apart by
		/// signature, so each one needs its own delegate and connector.
		/// </summary>
		static Delegate cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AddLenient(Builder, string, string), which must match
		/// this name exactly.
		/// </summary>
		static Delegate GetAddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate is built only while the cache is still null, and later requests reuse
			// it.
			if (cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_);
			return cb_addLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives three parameter handles after the environment and the receiver.
		/// </summary>
		static void n_AddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Headers.Builder p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Headers.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The two strings are converted in the order of the Java parameters, so p1 and p2 keep
			// their Java positions when passed to the override.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddLenient (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the apply callback, whose last Java parameter is a primitive boolean.
		/// </summary>
		static Delegate cb_apply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_Z;
#pragma warning disable 0169
		static Delegate GetApply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_ZHandler ()
		{
			// Follows the same lazy pattern as the other connectors: the delegate is created once
			// and then returned from the cache.
			if (cb_apply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_Z == null)
				cb_apply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Apply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_Z);
			return cb_apply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_Z;
		}

		/// <summary>
		/// The boolean arrives as a managed bool rather than a handle. Java primitives cross JNI by
		/// value and need no wrapper lookup.
		/// </summary>
		static void n_Apply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.ConnectionSpec p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.ConnectionSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The socket is wrapped with the platform's javax.net.ssl binding type, not with a
			// type from this library.
			global::Javax.Net.Ssl.SSLSocket p1 = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocket> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Passes both wrappers and the flag to the override in Java parameter order.
			__this.Apply (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the code callback, which is the only handler in this class with an int result.
		/// </summary>
		static Delegate cb_code_Lcn_jmessage_support_okhttp3_Response_Builder_;
#pragma warning disable 0169
		static Delegate GetCode_Lcn_jmessage_support_okhttp3_Response_Builder_Handler ()
		{
			if (cb_code_Lcn_jmessage_support_okhttp3_Response_Builder_ == null)
				cb_code_Lcn_jmessage_support_okhttp3_Response_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Code_Lcn_jmessage_support_okhttp3_Response_Builder_);
			return cb_code_Lcn_jmessage_support_okhttp3_Response_Builder_;
		}

		/// <summary>
		/// The int returned by the override goes straight back to Java as a primitive, and no
		/// reference is created for it.
		/// </summary>
		static int n_Code_Lcn_jmessage_support_okhttp3_Response_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Response.Builder is a nested type that matches the Java inner class Response$Builder
			// named in the JNI signature.
			global::CN.Jmessage.Support.Okhttp3.Response.Builder p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Response.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Code (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the connectionBecameIdle callback, which takes a pool and a connection and
		/// returns a boolean.
		/// </summary>
		static Delegate cb_connectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_;
#pragma warning disable 0169
		static Delegate GetConnectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_Handler ()
		{
			if (cb_connectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_ == null)
				cb_connectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ConnectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_);
			return cb_connectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_;
		}

		/// <summary>
		/// The bool returned by the override is passed back to Java as a primitive boolean.
		/// </summary>
		static bool n_ConnectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.ConnectionPool> (native_p0, JniHandleOwnership.DoNotTransfer);
			// RealConnection lives in the Internal.Connection namespace, which mirrors its Java
			// package.
			global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RealConnection p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RealConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ConnectionBecameIdle (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the deduplicate callback, which hands a Java socket object back to its caller.
		/// </summary>
		static Delegate cb_deduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_;
#pragma warning disable 0169
		static Delegate GetDeduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Handler ()
		{
			if (cb_deduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_ == null)
				cb_deduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Deduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_);
			return cb_deduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_;
		}

		/// <summary>
		/// Returns a raw handle rather than a wrapper because the JNI side expects a Java object
		/// reference.
		/// </summary>
		static IntPtr n_Deduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.ConnectionPool> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Address p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Address> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Internal.Connection.StreamAllocation p2 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Connection.StreamAllocation> (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the Java socket behind the returned
			// wrapper. The JNI frame owns that reference once this method returns, so it is not
			// deleted here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deduplicate (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for equalsNonHost, which compares two Address objects.
		/// </summary>
		static Delegate cb_equalsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_;
#pragma warning disable 0169
		static Delegate GetEqualsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_Handler ()
		{
			if (cb_equalsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_ == null)
				cb_equalsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_EqualsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_);
			return cb_equalsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_;
		}

		static bool n_EqualsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Address handle is looked up on its own, so p0 and p1 keep the order in which
			// Java passed them.
			global::CN.Jmessage.Support.Okhttp3.Address p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Address> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Address p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Address> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Any comparison rule lives entirely in the override. This method only converts the
			// arguments and the bool result.
			bool __ret = __this.EqualsNonHost (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the get callback, which has the most parameters of any handler here: pool,
		/// address, stream allocation and route.
		/// </summary>
		static Delegate cb_get_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_;
#pragma warning disable 0169
		static Delegate GetGet_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_Handler ()
		{
			if (cb_get_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_ == null)
				cb_get_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Get_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_);
			return cb_get_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_;
		}

		/// <summary>
		/// Four object handles follow the environment and the receiver, in Java parameter order.
		/// </summary>
		static IntPtr n_Get_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.ConnectionPool> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Address p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Address> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Internal.Connection.StreamAllocation p2 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Connection.StreamAllocation> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Route p3 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Route> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The RealConnection from the override becomes a new local reference for Java. The
			// wrapper's own reference stays with the wrapper.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='initializeInstanceForTests' and count(parameter)=0]"
		[Register ("initializeInstanceForTests", "()V", "")]
		public static unsafe void InitializeInstanceForTests ()
		{
			// Name plus JNI signature of a static void method that takes no arguments.
			const string __id = "initializeInstanceForTests.()V";
			try {
				// Calls the Java static method directly, with null meaning no arguments. Static
				// methods cannot be overridden, so unlike the abstract methods this one has no
				// connector or n_ handler.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for isInvalidHttpUrlHost, which takes a Java IllegalArgumentException as an
		/// ordinary argument.
		/// </summary>
		static Delegate cb_isInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_;
#pragma warning disable 0169
		static Delegate GetIsInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_Handler ()
		{
			if (cb_isInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_ == null)
				cb_isInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_);
			return cb_isInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_;
		}

		static bool n_IsInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception is only wrapped and passed along as a value, and nothing here throws
			// it.
			global::Java.Lang.IllegalArgumentException p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInvalidHttpUrlHost (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for newWebSocketCall, whose result is the Call interface.
		/// </summary>
		static Delegate cb_newWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_;
#pragma warning disable 0169
		static Delegate GetNewWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_Handler ()
		{
			if (cb_newWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_ == null)
				cb_newWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_NewWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_);
			return cb_newWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_;
		}

		static IntPtr n_NewWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.OkHttpClient p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.OkHttpClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Request p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Request> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The returned ICall is turned into a local reference to the Java object that
			// implements the interface.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewWebSocketCall (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for put. It uses the same delegate type as the other void handlers in this class
		/// that take two objects, but keeps a cache of its own.
		/// </summary>
		static Delegate cb_put_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_;
#pragma warning disable 0169
		static Delegate GetPut_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_Handler ()
		{
			if (cb_put_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_ == null)
				cb_put_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_);
			return cb_put_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_;
		}

		static void n_Put_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.ConnectionPool> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RealConnection p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RealConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result is void, so control simply returns to Java after the override runs.
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for routeDatabase, which maps a pool to a RouteDatabase object.
		/// </summary>
		static Delegate cb_routeDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_;
#pragma warning disable 0169
		static Delegate GetRouteDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_Handler ()
		{
			if (cb_routeDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_ == null)
				cb_routeDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RouteDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_);
			return cb_routeDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_;
		}

		static IntPtr n_RouteDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.ConnectionPool> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The RouteDatabase from the override is handed back as a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RouteDatabase (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setCache, whose second parameter has an interface type.
		/// </summary>
		static Delegate cb_setCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_;
#pragma warning disable 0169
		static Delegate GetSetCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_Handler ()
		{
			if (cb_setCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_ == null)
				cb_setCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_);
			return cb_setCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_;
		}

		static void n_SetCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OkHttpClient.Builder corresponds to the Java inner class OkHttpClient$Builder in the
			// signature.
			global::CN.Jmessage.Support.Okhttp3.OkHttpClient.Builder p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.OkHttpClient.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Looking up the handle through the interface type IInternalCache yields a managed
			// object that implements that interface for the Java object.
			global::CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCache p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCache> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCache (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for streamAllocation, which receives a Call and returns a StreamAllocation.
		/// </summary>
		static Delegate cb_streamAllocation_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		static Delegate GetStreamAllocation_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			if (cb_streamAllocation_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_streamAllocation_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StreamAllocation_Lcn_jmessage_support_okhttp3_Call_);
			return cb_streamAllocation_Lcn_jmessage_support_okhttp3_Call_;
		}

		static IntPtr n_StreamAllocation_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Okhttp3.Internal.Internal __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.Internal.Internal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Call parameter is wrapped through its interface type ICall, so the override
			// accepts any implementation.
			global::CN.Jmessage.Support.Okhttp3.ICall p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The StreamAllocation result goes back as a new local reference, which Java owns once
			// the call returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StreamAllocation (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='addLenient' and count(parameter)=2 and parameter[1][@type='okhttp3.Headers.Builder']]"
		[Register ("addLenient", "(Lcn/jmessage/support/okhttp3/Headers$Builder;Ljava/lang/String;)V", "GetAddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Handler")]
		public abstract void AddLenient (global::CN.Jmessage.Support.Okhttp3.Headers.Builder p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='addLenient' and count(parameter)=3 and parameter[1][@type='okhttp3.Headers.Builder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("addLenient", "(Lcn/jmessage/support/okhttp3/Headers$Builder;Ljava/lang/String;Ljava/lang/String;)V", "GetAddLenient_Lcn_jmessage_support_okhttp3_Headers_Builder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void AddLenient (global::CN.Jmessage.Support.Okhttp3.Headers.Builder p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='apply' and count(parameter)=3 and parameter[1][@type='okhttp3.ConnectionSpec'] and parameter[2][@type='javax.net.ssl.SSLSocket'] and parameter[3][@type='boolean']]"
		[Register ("apply", "(Lcn/jmessage/support/okhttp3/ConnectionSpec;Ljavax/net/ssl/SSLSocket;Z)V", "GetApply_Lcn_jmessage_support_okhttp3_ConnectionSpec_Ljavax_net_ssl_SSLSocket_ZHandler")]
		public abstract void Apply (global::CN.Jmessage.Support.Okhttp3.ConnectionSpec p0, global::Javax.Net.Ssl.SSLSocket p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='code' and count(parameter)=1 and parameter[1][@type='okhttp3.Response.Builder']]"
		[Register ("code", "(Lcn/jmessage/support/okhttp3/Response$Builder;)I", "GetCode_Lcn_jmessage_support_okhttp3_Response_Builder_Handler")]
		public abstract int Code (global::CN.Jmessage.Support.Okhttp3.Response.Builder p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='connectionBecameIdle' and count(parameter)=2 and parameter[1][@type='okhttp3.ConnectionPool'] and parameter[2][@type='okhttp3.internal.connection.RealConnection']]"
		[Register ("connectionBecameIdle", "(Lcn/jmessage/support/okhttp3/ConnectionPool;Lcn/jmessage/support/okhttp3/internal/connection/RealConnection;)Z", "GetConnectionBecameIdle_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_Handler")]
		public abstract bool ConnectionBecameIdle (global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0, global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RealConnection p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='deduplicate' and count(parameter)=3 and parameter[1][@type='okhttp3.ConnectionPool'] and parameter[2][@type='okhttp3.Address'] and parameter[3][@type='okhttp3.internal.connection.StreamAllocation']]"
		[Register ("deduplicate", "(Lcn/jmessage/support/okhttp3/ConnectionPool;Lcn/jmessage/support/okhttp3/Address;Lcn/jmessage/support/okhttp3/internal/connection/StreamAllocation;)Ljava/net/Socket;", "GetDeduplicate_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Handler")]
		public abstract global::Java.Net.Socket Deduplicate (global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0, global::CN.Jmessage.Support.Okhttp3.Address p1, global::CN.Jmessage.Support.Okhttp3.Internal.Connection.StreamAllocation p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='equalsNonHost' and count(parameter)=2 and parameter[1][@type='okhttp3.Address'] and parameter[2][@type='okhttp3.Address']]"
		[Register ("equalsNonHost", "(Lcn/jmessage/support/okhttp3/Address;Lcn/jmessage/support/okhttp3/Address;)Z", "GetEqualsNonHost_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_Address_Handler")]
		public abstract bool EqualsNonHost (global::CN.Jmessage.Support.Okhttp3.Address p0, global::CN.Jmessage.Support.Okhttp3.Address p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='get' and count(parameter)=4 and parameter[1][@type='okhttp3.ConnectionPool'] and parameter[2][@type='okhttp3.Address'] and parameter[3][@type='okhttp3.internal.connection.StreamAllocation'] and parameter[4][@type='okhttp3.Route']]"
		[Register ("get", "(Lcn/jmessage/support/okhttp3/ConnectionPool;Lcn/jmessage/support/okhttp3/Address;Lcn/jmessage/support/okhttp3/internal/connection/StreamAllocation;Lcn/jmessage/support/okhttp3/Route;)Lcn/jmessage/support/okhttp3/internal/connection/RealConnection;", "GetGet_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_Address_Lcn_jmessage_support_okhttp3_internal_connection_StreamAllocation_Lcn_jmessage_support_okhttp3_Route_Handler")]
		public abstract global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RealConnection Get (global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0, global::CN.Jmessage.Support.Okhttp3.Address p1, global::CN.Jmessage.Support.Okhttp3.Internal.Connection.StreamAllocation p2, global::CN.Jmessage.Support.Okhttp3.Route p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='isInvalidHttpUrlHost' and count(parameter)=1 and parameter[1][@type='java.lang.IllegalArgumentException']]"
		[Register ("isInvalidHttpUrlHost", "(Ljava/lang/IllegalArgumentException;)Z", "GetIsInvalidHttpUrlHost_Ljava_lang_IllegalArgumentException_Handler")]
		public abstract bool IsInvalidHttpUrlHost (global::Java.Lang.IllegalArgumentException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='newWebSocketCall' and count(parameter)=2 and parameter[1][@type='okhttp3.OkHttpClient'] and parameter[2][@type='okhttp3.Request']]"
		[Register ("newWebSocketCall", "(Lcn/jmessage/support/okhttp3/OkHttpClient;Lcn/jmessage/support/okhttp3/Request;)Lcn/jmessage/support/okhttp3/Call;", "GetNewWebSocketCall_Lcn_jmessage_support_okhttp3_OkHttpClient_Lcn_jmessage_support_okhttp3_Request_Handler")]
		public abstract global::CN.Jmessage.Support.Okhttp3.ICall NewWebSocketCall (global::CN.Jmessage.Support.Okhttp3.OkHttpClient p0, global::CN.Jmessage.Support.Okhttp3.Request p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='put' and count(parameter)=2 and parameter[1][@type='okhttp3.ConnectionPool'] and parameter[2][@type='okhttp3.internal.connection.RealConnection']]"
		[Register ("put", "(Lcn/jmessage/support/okhttp3/ConnectionPool;Lcn/jmessage/support/okhttp3/internal/connection/RealConnection;)V", "GetPut_Lcn_jmessage_support_okhttp3_ConnectionPool_Lcn_jmessage_support_okhttp3_internal_connection_RealConnection_Handler")]
		public abstract void Put (global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0, global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RealConnection p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='routeDatabase' and count(parameter)=1 and parameter[1][@type='okhttp3.ConnectionPool']]"
		[Register ("routeDatabase", "(Lcn/jmessage/support/okhttp3/ConnectionPool;)Lcn/jmessage/support/okhttp3/internal/connection/RouteDatabase;", "GetRouteDatabase_Lcn_jmessage_support_okhttp3_ConnectionPool_Handler")]
		public abstract global::CN.Jmessage.Support.Okhttp3.Internal.Connection.RouteDatabase RouteDatabase (global::CN.Jmessage.Support.Okhttp3.ConnectionPool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='setCache' and count(parameter)=2 and parameter[1][@type='okhttp3.OkHttpClient.Builder'] and parameter[2][@type='okhttp3.internal.cache.InternalCache']]"
		[Register ("setCache", "(Lcn/jmessage/support/okhttp3/OkHttpClient$Builder;Lcn/jmessage/support/okhttp3/internal/cache/InternalCache;)V", "GetSetCache_Lcn_jmessage_support_okhttp3_OkHttpClient_Builder_Lcn_jmessage_support_okhttp3_internal_cache_InternalCache_Handler")]
		public abstract void SetCache (global::CN.Jmessage.Support.Okhttp3.OkHttpClient.Builder p0, global::CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCache p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal']/class[@name='Internal']/method[@name='streamAllocation' and count(parameter)=1 and parameter[1][@type='okhttp3.Call']]"
		[Register ("streamAllocation", "(Lcn/jmessage/support/okhttp3/Call;)Lcn/jmessage/support/okhttp3/internal/connection/StreamAllocation;", "GetStreamAllocation_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public abstract global::CN.Jmessage.Support.Okhttp3.Internal.Connection.StreamAllocation StreamAllocation (global::CN.Jmessage.Support.Okhttp3.ICall p0);

	}
}
