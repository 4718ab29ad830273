/*
 * Exposes the Java upload Configuration and its nested Builder to managed code over JNI.
 * Configuration's properties read and write the Java object's instance fields directly through
 * _members, keyed by "name.signature" ids, so each get or set is a JNI round trip with no managed
 * copy kept. Builder is the way to get a new Configuration: construct it, chain its setter
 * methods, each of which returns a Builder wrapper, then call Build. Builder's methods are
 * virtual, and each has a static n_ callback with a lazily created delegate, so Java calls on a
 * managed subclass reach its overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Storage
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/storage/Configuration", DoNotGenerateAcw=true)]
	public sealed class Configuration : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='BLOCK_SIZE']"
		[Register ("BLOCK_SIZE")]
		public const int BlockSize = (int) 4194304;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='chunkSize']"
		[Register ("chunkSize")]
		public int ChunkSize {
			// Reads the Java int field on every access; there is no backing field on the managed
			// side, so a value changed by Java code is seen at once.
			get {
				// The id is the field name, a dot, then its JNI type signature, where "I" marks a
				// Java int; _members looks the field up by this whole string.
				const string __id = "chunkSize.I";
				
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			// Writes straight into the Java field; no range check is made here, so any int,
			// including zero or a negative number, is stored as given.
			set {
				const string __id = "chunkSize.I";
				
				try {
					// The SetValue overload is chosen by the C# type of value, int here, and it
					// has to agree with the "I" signature in the id.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='connectTimeout']"
		[Register ("connectTimeout")]
		public int ConnectTimeout {
			// Follows the same pattern as ChunkSize: one JNI field read per get and one write per
			// set, both on the Java object this peer wraps.
			get {
				const string __id = "connectTimeout.I";
				
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			// The value goes to Java unchanged; its unit and which values are valid are decided by
			// the Java code that reads the field, not here.
			set {
				const string __id = "connectTimeout.I";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='dns']"
		[Register ("dns")]
		public global::CN.Jmessage.Support.Qiniu.Android.Http.IDns Dns {
			// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
			// GetObject, which wraps it as IDns and releases the local reference, so the getter
			// leaves no JNI reference behind.
			get {
				// "L", the slash-separated class name and ";" make up the JNI signature of an
				// object field; here it names the Java Dns type, which managed code sees as IDns.
				const string __id = "dns.Lcn/jmessage/support/qiniu/android/http/Dns;";
			
			try {
					// A null Java field gives a zero handle, and GetObject returns null for it
					// instead of a wrapper.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.IDns> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The managed object has to become a JNI handle first, because the field write works
			// on JNI references, not on managed objects.
			set {
				const string __id = "dns.Lcn/jmessage/support/qiniu/android/http/Dns;";
			
			// ToLocalJniHandle creates a local reference that this setter owns; the finally below
			// deletes it even if the write throws, so repeated sets don't pile up local
			// references.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference is fine after the write, because the Java field
					// now holds the object by itself.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='dnsCacheTimeMs']"
		[Register ("dnsCacheTimeMs")]
		public long DnsCacheTimeMs {
			// A long field, read with GetInt64Value to match the "J" signature; the Int32 reader
			// would not fit this id's field type.
			get {
				const string __id = "dnsCacheTimeMs.J";
				
				try {
					return _members.InstanceFields.GetInt64Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "dnsCacheTimeMs.J";
				
				try {
					// value is a C# long, so the 64-bit SetValue overload runs; Java long and C#
					// long are both 64 bits, so nothing is narrowed.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='keyGen']"
		[Register ("keyGen")]
		public global::CN.Jmessage.Support.Qiniu.Android.Storage.IKeyGenerator KeyGen {
			// Wraps the Java KeyGenerator in the field as IKeyGenerator; when that Java object
			// already has a managed peer, GetObject returns that peer instead of a new wrapper.
			get {
				const string __id = "keyGen.Lcn/jmessage/support/qiniu/android/storage/KeyGenerator;";
			
			try {
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.IKeyGenerator> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "keyGen.Lcn/jmessage/support/qiniu/android/storage/KeyGenerator;";
			
			// A null value becomes a zero handle, so the Java field is set to null and the delete
			// in finally has nothing to release.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='proxy']"
		[Register ("proxy")]
		public global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration Proxy {
			// Returns the ProxyConfiguration wrapper from the Http namespace; that type has only
			// an internal handle constructor, so any value set here must already wrap a Java
			// object.
			get {
				const string __id = "proxy.Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;";
			
			try {
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "proxy.Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;";
			
			// The handle is created before try, so if that conversion fails the finally is
			// skipped, and it would have had no handle to delete.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='putThreshold']"
		[Register ("putThreshold")]
		public int PutThreshold {
			// Like the other int fields, each read and each write is a single JNI call on the
			// wrapped object.
			get {
				const string __id = "putThreshold.I";
				
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "putThreshold.I";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='recorder']"
		[Register ("recorder")]
		public global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder Recorder {
			// Gets the Java Recorder in the field as IRecorder; a null field yields null.
			get {
				const string __id = "recorder.Lcn/jmessage/support/qiniu/android/storage/Recorder;";
			
			try {
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "recorder.Lcn/jmessage/support/qiniu/android/storage/Recorder;";
			
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					// This JniObjectReference only borrows native_value; the reference is owned
					// and released by this setter's finally, not by the struct.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='responseTimeout']"
		[Register ("responseTimeout")]
		public int ResponseTimeout {
			// Every access is its own JNI read, so reading several fields in a row gives separate
			// reads, with no lock held across them.
			get {
				const string __id = "responseTimeout.I";
				
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "responseTimeout.I";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='retryMax']"
		[Register ("retryMax")]
		public int RetryMax {
			// The int comes back as Java stores it; this wrapper enforces no bound on retries.
			get {
				const string __id = "retryMax.I";
				
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "retryMax.I";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='urlConverter']"
		[Register ("urlConverter")]
		public global::CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverter UrlConverter {
			// The type inside the id must spell the Java class name exactly, or the field lookup
			// fails on first access at run time, not at build time.
			get {
				const string __id = "urlConverter.Lcn/jmessage/support/qiniu/android/http/UrlConverter;";
			
			try {
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverter> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "urlConverter.Lcn/jmessage/support/qiniu/android/http/UrlConverter;";
			
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='useHttps']"
		[Register ("useHttps")]
		public bool UseHttps {
			get {
				// "Z" is the JNI code for a Java boolean, matching GetBooleanValue here and the
				// bool overload of SetValue below.
				const string __id = "useHttps.Z";
				
				try {
					return _members.InstanceFields.GetBooleanValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "useHttps.Z";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration']/field[@name='zone']"
		[Register ("zone")]
		public global::CN.Jmessage.Support.Qiniu.Android.Common.Zone Zone {
			// Wraps the Java Zone held in the field, or returns null when the field is null.
			get {
				const string __id = "zone.Lcn/jmessage/support/qiniu/android/common/Zone;";
			
			try {
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "zone.Lcn/jmessage/support/qiniu/android/common/Zone;";
			
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The finally runs on success and on failure alike, so the local reference
					// made for value is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the JNI class handle held by _members to code in this assembly that needs the
		/// Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type, and every property above goes through
		/// it. A static initializer runs before the class is first used, so placing it after the
		/// members that use it changes nothing.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/storage/Configuration", typeof (Configuration));

		/// <summary>
		/// Lets the Java.Lang.Object base class use the same peer members as this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class, which compares them with a peer's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java Configuration, and transfer says whether
		/// it takes over javaReference. With no public constructor, managed code gets instances
		/// from Builder.Build or from Java.
		/// </summary>
		internal Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']"
		[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/storage/Configuration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder keeps its own peer members, apart from the outer class's, because it maps to
			/// the nested Java class Configuration$Builder; "$" is how JNI names a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/storage/Configuration$Builder", typeof (Builder));

			/// <summary>
			/// The class handle for Configuration$Builder, not for the outer class.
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
			/// Builder is not sealed, so a managed subclass has a runtime type different from
			/// ThresholdType, and these two overrides give the base class the binding's own class
			/// and type to compare with.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// It is protected rather than internal, so managed subclasses can offer the same
			/// handle-wrapping constructor that the runtime needs to activate them.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/constructor[@name='Configuration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When Java itself created the object and the runtime runs this constructor to
				// attach the managed peer, Handle is already set, and a second Java object must
				// not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance works from GetType(), so for a managed subclass it
					// targets that subclass's Java type rather than plain Configuration$Builder;
					// null means the no-argument constructor is given no arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// SetHandle binds this peer to the new Java object, and TransferLocalRef lets
					// the wrapper take over the local reference returned above.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance completes creation for whichever path
					// StartCreateInstance took, so both calls are needed, in this order.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Holds the delegate for Java calls to build() that reach managed code; it is created
			/// on first request and then reused for all later calls.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Build names this method, and the runtime uses it to get
			/// the callback for Java calls to build() on a managed subclass.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point from Java. native__this is looked up as a Builder with DoNotTransfer
			/// because the reference belongs to the JNI call, then the virtual Build runs so any
			/// managed override applies, and the result goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcn/jmessage/support/qiniu/android/storage/Configuration;", "GetBuildHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration Build ()
			{
				try {
					// The id is the name, a dot, then the JNI signature: "()" takes nothing and
					// the part after it returns a Configuration. InvokeVirtualObjectMethod calls
					// Java virtually for a plain Builder and nonvirtually for a managed subclass,
					// so an override that calls base.Build reaches Java's build instead of looping
					// back through n_Build.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcn/jmessage/support/qiniu/android/storage/Configuration;", this, null);
					// The returned local reference is handed to GetObject, which yields null when
					// Java returns null.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_chunkSize_I;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy pattern as GetBuildHandler, but _JniMarshal_PPI_L matches n_ChunkSize_I:
			/// the env and this pointers, one int, and an object handle returned.
			/// </summary>
			static Delegate GetChunkSize_IHandler ()
			{
				if (cb_chunkSize_I == null)
					cb_chunkSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ChunkSize_I);
				return cb_chunkSize_I;
			}

			/// <summary>
			/// p0 arrives as a plain int and goes to the virtual ChunkSize unchanged; the Builder
			/// that method returns goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_ChunkSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ChunkSize (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='chunkSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("chunkSize", "(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetChunkSize_IHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder ChunkSize (int p0)
			{
				try {
					// One argument slot on the stack, freed when the method returns, so the call
					// allocates nothing on the heap.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// "(I)" takes one int and the return names Configuration$Builder, matching the
					// Register signature above; the two must agree or the method lookup fails.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("chunkSize.(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					// The Builder returned by Java is mapped back to a managed peer; if Java
					// returns the same builder, GetObject gives back this same instance, so
					// chained calls keep one wrapper.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_connectTimeout_I;
#pragma warning disable 0169
			static Delegate GetConnectTimeout_IHandler ()
			{
				if (cb_connectTimeout_I == null)
					cb_connectTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ConnectTimeout_I);
				return cb_connectTimeout_I;
			}

			/// <summary>
			/// Java-to-managed bridge for connectTimeout(int); the int needs no conversion, only
			/// the returned Builder does.
			/// </summary>
			static IntPtr n_ConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ConnectTimeout (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='connectTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("connectTimeout", "(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetConnectTimeout_IHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder ConnectTimeout (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Same as ChunkSize apart from the method id; p0 reaches Java with no range
					// check on the way.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("connectTimeout.(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Field and method names carry the spelled-out JNI type, so overloads with different
			/// parameter types get separate callbacks.
			/// </summary>
			static Delegate cb_dns_Lcn_jmessage_support_qiniu_android_http_Dns_;
#pragma warning disable 0169
			static Delegate GetDns_Lcn_jmessage_support_qiniu_android_http_Dns_Handler ()
			{
				if (cb_dns_Lcn_jmessage_support_qiniu_android_http_Dns_ == null)
					cb_dns_Lcn_jmessage_support_qiniu_android_http_Dns_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Dns_Lcn_jmessage_support_qiniu_android_http_Dns_);
				return cb_dns_Lcn_jmessage_support_qiniu_android_http_Dns_;
			}

			/// <summary>
			/// native_p0 is Java's Dns argument. It is wrapped as IDns with DoNotTransfer because
			/// the reference belongs to the JNI call frame, and a null argument becomes null.
			/// </summary>
			static IntPtr n_Dns_Lcn_jmessage_support_qiniu_android_http_Dns_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Qiniu.Android.Http.IDns p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.IDns> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Dns (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='dns' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.http.Dns']]"
			[Register ("dns", "(Lcn/jmessage/support/qiniu/android/http/Dns;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetDns_Lcn_jmessage_support_qiniu_android_http_Dns_Handler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder Dns (global::CN.Jmessage.Support.Qiniu.Android.Http.IDns p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 goes to Java as a null reference; otherwise the cast to
					// Java.Lang.Object reads its handle, so any IDns passed here must be a
					// Java.Lang.Object subclass or the cast throws.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dns.(Lcn/jmessage/support/qiniu/android/http/Dns;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive keeps p0 reachable until the Java call has returned, so the GC
					// can't collect the wrapper and release a handle Java is still using.
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_dnsCacheTimeMs_J;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPJ_L takes a 64-bit long where the int setters take I, matching the
			/// "(J)" in the method id.
			/// </summary>
			static Delegate GetDnsCacheTimeMs_JHandler ()
			{
				if (cb_dnsCacheTimeMs_J == null)
					cb_dnsCacheTimeMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_DnsCacheTimeMs_J);
				return cb_dnsCacheTimeMs_J;
			}

			static IntPtr n_DnsCacheTimeMs_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DnsCacheTimeMs (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='dnsCacheTimeMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("dnsCacheTimeMs", "(J)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetDnsCacheTimeMs_JHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder DnsCacheTimeMs (long p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue has a long overload, so p0 fills the slot as 64 bits; for
					// example, 3000000000, which is above int.MaxValue, reaches Java intact.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dnsCacheTimeMs.(J)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_proxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_;
#pragma warning disable 0169
			static Delegate GetProxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_Handler ()
			{
				if (cb_proxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_ == null)
					cb_proxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Proxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_);
				return cb_proxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_;
			}

			/// <summary>
			/// Wraps the Java proxy argument without taking over its reference, calls the virtual
			/// Proxy, and returns the result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Proxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Proxy (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='proxy' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.http.ProxyConfiguration']]"
			[Register ("proxy", "(Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetProxy_Lcn_jmessage_support_qiniu_android_http_ProxyConfiguration_Handler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder Proxy (global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// ProxyConfiguration is a class, not an interface, so the cast only widens;
					// null still goes to Java as a zero handle.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("proxy.(Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_putThreshhold_I;
#pragma warning disable 0169
			static Delegate GetPutThreshhold_IHandler ()
			{
				if (cb_putThreshhold_I == null)
					cb_putThreshhold_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PutThreshhold_I);
				return cb_putThreshhold_I;
			}

			/// <summary>
			/// Bridge for Java's putThreshhold(int); the int is passed on as is to the managed
			/// method of the same name.
			/// </summary>
			static IntPtr n_PutThreshhold_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PutThreshhold (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='putThreshhold' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("putThreshhold", "(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetPutThreshhold_IHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder PutThreshhold (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// The name in the id must match the Java method exactly, spelling included,
					// because the method is looked up by name and signature at call time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putThreshhold.(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback for the one-argument recorder overload; the two-argument overload below has
			/// its own field and handler because its JNI signature differs.
			/// </summary>
			static Delegate cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_;
#pragma warning disable 0169
			static Delegate GetRecorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Handler ()
			{
				if (cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_ == null)
					cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_);
				return cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_;
			}

			/// <summary>
			/// Maps the Java Recorder argument to IRecorder without owning it, then returns the
			/// resulting Builder to Java.
			/// </summary>
			static IntPtr n_Recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Recorder (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='recorder' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.storage.Recorder']]"
			[Register ("recorder", "(Lcn/jmessage/support/qiniu/android/storage/Recorder;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetRecorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Handler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder Recorder (global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null and cast rule as Dns: a non-null IRecorder must be a
					// Java.Lang.Object.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("recorder.(Lcn/jmessage/support/qiniu/android/storage/Recorder;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPLL_L adds a second object handle to the usual env and this pointers,
			/// one for the recorder and one for the key generator.
			/// </summary>
			static Delegate GetRecorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_Handler ()
			{
				if (cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_ == null)
					cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_);
				return cb_recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_;
			}

			/// <summary>
			/// Each argument is wrapped separately, so either one may be null independently, and
			/// both go to the two-argument virtual Recorder.
			/// </summary>
			static IntPtr n_Recorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Qiniu.Android.Storage.IKeyGenerator p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.IKeyGenerator> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Recorder (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='recorder' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.qiniu.android.storage.Recorder'] and parameter[2][@type='cn.jmessage.support.qiniu.android.storage.KeyGenerator']]"
			[Register ("recorder", "(Lcn/jmessage/support/qiniu/android/storage/Recorder;Lcn/jmessage/support/qiniu/android/storage/KeyGenerator;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetRecorder_Lcn_jmessage_support_qiniu_android_storage_Recorder_Lcn_jmessage_support_qiniu_android_storage_KeyGenerator_Handler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder Recorder (global::CN.Jmessage.Support.Qiniu.Android.Storage.IRecorder p0, global::CN.Jmessage.Support.Qiniu.Android.Storage.IKeyGenerator p1)
			{
				try {
					// Two slots in Java parameter order, recorder first and key generator second;
					// swapping them would pass the wrong object types to Java.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("recorder.(Lcn/jmessage/support/qiniu/android/storage/Recorder;Lcn/jmessage/support/qiniu/android/storage/KeyGenerator;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both wrappers are kept alive until the Java call returns, since either
					// handle could otherwise be released during the call.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			static Delegate cb_responseTimeout_I;
#pragma warning disable 0169
			static Delegate GetResponseTimeout_IHandler ()
			{
				if (cb_responseTimeout_I == null)
					cb_responseTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ResponseTimeout_I);
				return cb_responseTimeout_I;
			}

			/// <summary>
			/// Bridge for responseTimeout(int): the argument needs no conversion, and the result
			/// becomes a local handle for Java.
			/// </summary>
			static IntPtr n_ResponseTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ResponseTimeout (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='responseTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("responseTimeout", "(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetResponseTimeout_IHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder ResponseTimeout (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Like the other int setters, the call goes through _members with the full
					// name and signature id; only the name differs from ConnectTimeout.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("responseTimeout.(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_retryMax_I;
#pragma warning disable 0169
			static Delegate GetRetryMax_IHandler ()
			{
				if (cb_retryMax_I == null)
					cb_retryMax_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RetryMax_I);
				return cb_retryMax_I;
			}

			/// <summary>
			/// Passes Java's retryMax(int) on to the managed RetryMax, so a subclass can intercept
			/// it.
			/// </summary>
			static IntPtr n_RetryMax_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RetryMax (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='retryMax' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("retryMax", "(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetRetryMax_IHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder RetryMax (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Any int, zero or negative included, is passed through, and what the Java
					// builder does with it is decided on the Java side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retryMax.(I)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_urlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_;
#pragma warning disable 0169
			static Delegate GetUrlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_Handler ()
			{
				if (cb_urlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_ == null)
					cb_urlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UrlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_);
				return cb_urlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_;
			}

			/// <summary>
			/// Wraps the Java UrlConverter argument as IUrlConverter, borrowing its reference only
			/// for the length of the call.
			/// </summary>
			static IntPtr n_UrlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverter p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverter> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UrlConverter (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='urlConverter' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.http.UrlConverter']]"
			[Register ("urlConverter", "(Lcn/jmessage/support/qiniu/android/http/UrlConverter;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetUrlConverter_Lcn_jmessage_support_qiniu_android_http_UrlConverter_Handler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder UrlConverter (global::CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverter p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A managed IUrlConverter must be backed by a Java object, since only its
					// handle, never the managed object, crosses to Java.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("urlConverter.(Lcn/jmessage/support/qiniu/android/http/UrlConverter;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_useHttps_Z;
#pragma warning disable 0169
			static Delegate GetUseHttps_ZHandler ()
			{
				if (cb_useHttps_Z == null)
					cb_useHttps_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_UseHttps_Z);
				return cb_useHttps_Z;
			}

			/// <summary>
			/// Java's boolean argument arrives as a bool, matching _JniMarshal_PPZ_L, and is passed
			/// on unchanged.
			/// </summary>
			static IntPtr n_UseHttps_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UseHttps (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='useHttps' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("useHttps", "(Z)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetUseHttps_ZHandler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder UseHttps (bool p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool overload of JniArgumentValue matches the "(Z)" parameter in the id.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("useHttps.(Z)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_zone_Lcn_jmessage_support_qiniu_android_common_Zone_;
#pragma warning disable 0169
			static Delegate GetZone_Lcn_jmessage_support_qiniu_android_common_Zone_Handler ()
			{
				if (cb_zone_Lcn_jmessage_support_qiniu_android_common_Zone_ == null)
					cb_zone_Lcn_jmessage_support_qiniu_android_common_Zone_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Zone_Lcn_jmessage_support_qiniu_android_common_Zone_);
				return cb_zone_Lcn_jmessage_support_qiniu_android_common_Zone_;
			}

			/// <summary>
			/// Wraps the Java Zone argument as a Zone peer, reusing the peer already registered for
			/// that Java object when there is one.
			/// </summary>
			static IntPtr n_Zone_Lcn_jmessage_support_qiniu_android_common_Zone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Qiniu.Android.Common.Zone p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Zone (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.storage']/class[@name='Configuration.Builder']/method[@name='zone' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.common.Zone']]"
			[Register ("zone", "(Lcn/jmessage/support/qiniu/android/common/Zone;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", "GetZone_Lcn_jmessage_support_qiniu_android_common_Zone_Handler")]
			public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder Zone (global::CN.Jmessage.Support.Qiniu.Android.Common.Zone p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zone is a class, so the cast only reads its handle; a null Zone is sent to
					// Java as null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("zone.(Lcn/jmessage/support/qiniu/android/common/Zone;)Lcn/jmessage/support/qiniu/android/storage/Configuration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// p0 stays reachable until the zone call returns and its Builder result has
					// been wrapped.
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
