/*
 * Exposes a Java HTTP client class to .NET and lets .NET code subclass it. Every member works the
 * same way: it looks up a Java constructor, method or static field by name and JNI signature in
 * the shared `_members` table, then calls it or reads it through JNI. Arguments and return values
 * are converted between .NET and Java at each crossing. Each overridable Java method also has a
 * cached delegate and a static `n_` callback, so a call made from Java can reach a managed
 * override. The integer constants are copied values, while the string constants are read from Java
 * on every access.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Jpush.Http
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']"
	[global::Android.Runtime.Register("com/loopj/android/jpush/http/AsyncHttpClient", DoNotGenerateAcw=true)]
	public partial class AsyncHttpClient : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared by all instances, this table resolves the Java class once and caches the member
		/// IDs that every constructor, property and static-field read uses. Lookups are keyed by
		/// strings of the form name-dot-signature. Passing the managed type lets it tell this class
		/// apart from managed subclasses.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/AsyncHttpClient", typeof (AsyncHttpClient));

		// The following are fields from: com.loopj.android.jpush.http.AsyncHttpClient

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='DEFAULT_MAX_CONNECTIONS']"
		[Register ("DEFAULT_MAX_CONNECTIONS")]
		public const int DefaultMaxConnections = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='DEFAULT_MAX_RETRIES']"
		[Register ("DEFAULT_MAX_RETRIES")]
		public const int DefaultMaxRetries = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='DEFAULT_RETRY_SLEEP_TIME_MILLIS']"
		[Register ("DEFAULT_RETRY_SLEEP_TIME_MILLIS")]
		public const int DefaultRetrySleepTimeMillis = 1500;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='DEFAULT_SOCKET_BUFFER_SIZE']"
		[Register ("DEFAULT_SOCKET_BUFFER_SIZE")]
		public const int DefaultSocketBufferSize = 8192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='DEFAULT_SOCKET_TIMEOUT']"
		[Register ("DEFAULT_SOCKET_TIMEOUT")]
		public const int DefaultSocketTimeout = 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='ENCODING_GZIP']"
		[Register ("ENCODING_GZIP")]
		public static string EncodingGzip {
			// Unlike the `const int` fields above, which are compiled into callers, this value
			// comes from the Java class each time it is read and is never cached on the .NET side.
			get {
				// The key is the field name, a dot, then the JNI type descriptor.
				// `Ljava/lang/String;` means a `String`; if it does not match the Java
				// declaration, the lookup fails at runtime.
				const string __id = "ENCODING_GZIP.Ljava/lang/String;";

				// The result is a JNI local reference to the Java string object, not yet a .NET
				// string.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `TransferLocalRef` gives the local reference to `GetString`, which copies the
				// characters into a .NET string and releases the reference. Reusing `__v`
				// afterwards is therefore not valid.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='HEADER_ACCEPT_ENCODING']"
		[Register ("HEADER_ACCEPT_ENCODING")]
		public static string HeaderAcceptEncoding {
			// Works like `EncodingGzip`: a fresh static-field read through JNI on every access.
			get {
				const string __id = "HEADER_ACCEPT_ENCODING.Ljava/lang/String;";

				// This getter and the ones below differ only in the field key passed here, so a
				// typo in the key is the only thing that separates them.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='HEADER_CONTENT_DISPOSITION']"
		[Register ("HEADER_CONTENT_DISPOSITION")]
		public static string HeaderContentDisposition {
			// Works like the other string constants: the field is read and converted on each call,
			// so hot loops pay a JNI round trip every time.
			get {
				const string __id = "HEADER_CONTENT_DISPOSITION.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='HEADER_CONTENT_ENCODING']"
		[Register ("HEADER_CONTENT_ENCODING")]
		public static string HeaderContentEncoding {
			// Works like the other string constants; the local reference is released inside
			// `GetString`.
			get {
				const string __id = "HEADER_CONTENT_ENCODING.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='HEADER_CONTENT_RANGE']"
		[Register ("HEADER_CONTENT_RANGE")]
		public static string HeaderContentRange {
			// Works like the other string constants, keyed by `HEADER_CONTENT_RANGE` with a
			// `String` descriptor.
			get {
				const string __id = "HEADER_CONTENT_RANGE.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='HEADER_CONTENT_TYPE']"
		[Register ("HEADER_CONTENT_TYPE")]
		public static string HeaderContentType {
			// Works like the other string constants, keyed by `HEADER_CONTENT_TYPE`.
			get {
				const string __id = "HEADER_CONTENT_TYPE.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/field[@name='LOG_TAG']"
		[Register ("LOG_TAG")]
		public static string LogTag {
			// Works like the other string constants; the value lives only on the Java side.
			get {
				const string __id = "LOG_TAG.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table; `new` hides the member of
		/// the same name in the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base class this table makes its inherited JNI plumbing resolve members
		/// against this Java class rather than `java.lang.Object`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this gives the runtime this class's identity when it
		/// decides how to dispatch calls for an instance whose actual type may be a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is compared with an instance's runtime type, so it has to stay the exact managed
		/// type that `_members` was built with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. `transfer` says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AsyncHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/constructor[@name='AsyncHttpClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AsyncHttpClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for instance when Java
			// created the object and the managed peer is being activated. Returning here keeps a
			// second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` lets a managed subclass get its own Java peer class instead of
			// the base one. The `null` argument list matches the empty `()V` signature.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before `FinishCreateInstance`, because that step completes
			// construction against this wrapper. `TransferLocalRef` lets the wrapper take over the
			// new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This must use the same signature as `StartCreateInstance`; if the two differ, the
			// object starts under one constructor and finishes under another.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/constructor[@name='AsyncHttpClient' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(ZII)V", "")]
		public unsafe AsyncHttpClient (bool p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor, for objects that already have a
			// Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on the stack and stay valid only for this constructor call. Three
			// slots match the descriptor `(ZII)V`: one boolean followed by two ints.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			// The signature string chooses the Java overload, so it has to agree with the slot
			// count and the slot types above.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(ZII)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The same `__args` pointer is reused here, which works only because the stack buffer
			// is still in scope.
			_members.InstanceMethods.FinishCreateInstance ("(ZII)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/constructor[@name='AsyncHttpClient' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe AsyncHttpClient (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return, for an existing peer.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the single int in `(I)V`.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// The `(I)V` string distinguishes this overload from `(II)V` and `(ZII)V`, which are
			// selected the same way.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/constructor[@name='AsyncHttpClient' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe AsyncHttpClient (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return, for an existing peer.
			if (Handle != IntPtr.Zero)
				return;

			// Two int slots in declaration order, matching `(II)V`.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// Start and finish below both use `(II)V`, keeping the two halves on one Java
			// constructor.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/constructor[@name='AsyncHttpClient' and count(parameter)=1 and parameter[1][@type='org.apache.http.conn.scheme.SchemeRegistry']]"
		[Register (".ctor", "(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", "")]
		public unsafe AsyncHttpClient (global::Org.Apache.Http.Conn.Schemes.SchemeRegistry p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return, for an existing peer.
			if (Handle != IntPtr.Zero)
				return;

			// A single object slot for the `SchemeRegistry` parameter.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null argument is sent as `IntPtr.Zero`, which JNI treats as Java null. Otherwise
			// the wrapper's handle is passed as is, so the caller keeps owning that reference.
			__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The descriptor names the Java class with slashes, such as
			// `org/apache/http/conn/scheme/SchemeRegistry`; the dotted .NET namespace would not
			// match.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", this, __args);
		}

		/// <summary>
		/// Holds the callback delegate for Java calls to `getConnectTimeout`. It stays null until
		/// the handler below first runs.
		/// </summary>
		static Delegate cb_getConnectTimeout;
#pragma warning disable 0169
		static Delegate GetGetConnectTimeoutHandler ()
		{
			// The delegate is created once and then reused, so it stays referenced for as long as
			// Java may call it.
			if (cb_getConnectTimeout == null)
				cb_getConnectTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectTimeout);
			return cb_getConnectTimeout;
		}

		/// <summary>
		/// Runs when Java invokes `getConnectTimeout` on an object whose managed type overrides
		/// `ConnectTimeout`.
		/// </summary>
		static int n_GetConnectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the `this` reference belongs to the JNI caller.
			// Taking ownership would release a reference that Java still uses.
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property runs the managed override if there is one. The
			// int is then returned to Java unchanged.
			return __this.ConnectTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as `cb_getConnectTimeout`, for the setter.
		/// </summary>
		static Delegate cb_setConnectTimeout_I;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string by the setter's `Register` attribute and found at runtime from that
		/// name.
		/// </summary>
		static Delegate GetSetConnectTimeout_IHandler ()
		{
			if (cb_setConnectTimeout_I == null)
				cb_setConnectTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConnectTimeout_I);
			return cb_setConnectTimeout_I;
		}

		/// <summary>
		/// The int `p0` arrives as a plain value, so it needs no reference handling.
		/// </summary>
		static void n_SetConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property sends the value to the managed override, the other
			// direction of the getter callback.
			__this.ConnectTimeout = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// `virtual` lets a managed subclass override the property; Java calls then reach the
		/// override through the `n_` callbacks above.
		/// </summary>
		public virtual unsafe int ConnectTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getConnectTimeout' and count(parameter)=0]"
			[Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler")]
			get {
				// `()I` means no parameters and an int result, so the key pairs the Java method
				// name with that shape.
				const string __id = "getConnectTimeout.()I";
				
				// `null` arguments match the empty parameter list. The Java int comes back
				// directly as an `Int32`.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setConnectTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setConnectTimeout", "(I)V", "GetSetConnectTimeout_IHandler")]
			set {
				// `(I)V` is one int in and no result.
				const string __id = "setConnectTimeout.(I)V";
				
				// One stack slot holds `value`, valid only during this call.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				// A virtual call, so an override in the Java class hierarchy is honoured.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for `getDefaultThreadPool`, filled the first time it is requested.
		/// </summary>
		static Delegate cb_getDefaultThreadPool;
#pragma warning disable 0169
		static Delegate GetGetDefaultThreadPoolHandler ()
		{
			// Created once, then reused for the lifetime of the process.
			if (cb_getDefaultThreadPool == null)
				cb_getDefaultThreadPool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultThreadPool);
			return cb_getDefaultThreadPool;
		}

		/// <summary>
		/// Returns an `IntPtr` rather than a managed object, because Java expects a JNI reference.
		/// </summary>
		static IntPtr n_GetDefaultThreadPool (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `ToLocalJniHandle` gives Java a new local reference to the managed override's
			// executor, leaving the wrapper's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.DefaultThreadPool);
		}
#pragma warning restore 0169

		/// <summary>
		/// `protected`, so only subclasses can read or override it. The callbacks make a managed
		/// override visible to Java callers.
		/// </summary>
		protected virtual unsafe global::Java.Util.Concurrent.IExecutorService DefaultThreadPool {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getDefaultThreadPool' and count(parameter)=0]"
			[Register ("getDefaultThreadPool", "()Ljava/util/concurrent/ExecutorService;", "GetGetDefaultThreadPoolHandler")]
			get {
				// The descriptor `Ljava/util/concurrent/ExecutorService;` marks an object return
				// of that Java interface.
				const string __id = "getDefaultThreadPool.()Ljava/util/concurrent/ExecutorService;";
				
				// `GetObject` wraps the returned local reference as an `IExecutorService`;
				// `TransferLocalRef` lets the wrapper own and release it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for `getHttpClient`.
		/// </summary>
		static Delegate cb_getHttpClient;
#pragma warning disable 0169
		static Delegate GetGetHttpClientHandler ()
		{
			// Lazily created and then reused, like the other `cb_` fields.
			if (cb_getHttpClient == null)
				cb_getHttpClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpClient);
			return cb_getHttpClient;
		}

		/// <summary>
		/// Java receives a JNI reference built from the managed getter's result.
		/// </summary>
		static IntPtr n_GetHttpClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference is handed back, so Java can use it without affecting the
			// .NET wrapper's lifetime.
			return JNIEnv.ToLocalJniHandle (__this.HttpClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is typed as the Apache `HttpClient` interface, so any Java implementation can
		/// be wrapped.
		/// </summary>
		public virtual unsafe global::Org.Apache.Http.Client.IHttpClient HttpClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getHttpClient' and count(parameter)=0]"
			[Register ("getHttpClient", "()Lorg/apache/http/client/HttpClient;", "GetGetHttpClientHandler")]
			get {
				// The key's object-return descriptor matches the interface name used in
				// `GetObject` below.
				const string __id = "getHttpClient.()Lorg/apache/http/client/HttpClient;";
				
				// The returned local reference is converted and owned by the new wrapper, with no
				// extra release needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.IHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for `getHttpContext`.
		/// </summary>
		static Delegate cb_getHttpContext;
#pragma warning disable 0169
		static Delegate GetGetHttpContextHandler ()
		{
			// Created once on first request.
			if (cb_getHttpContext == null)
				cb_getHttpContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpContext);
			return cb_getHttpContext;
		}

		/// <summary>
		/// Bridges Java calls to a managed override of `HttpContext`.
		/// </summary>
		static IntPtr n_GetHttpContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned object is converted to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.HttpContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; no setter or set callback exists for this property in this class.
		/// </summary>
		public virtual unsafe global::Org.Apache.Http.Protocol.IHttpContext HttpContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getHttpContext' and count(parameter)=0]"
			[Register ("getHttpContext", "()Lorg/apache/http/protocol/HttpContext;", "GetGetHttpContextHandler")]
			get {
				// `getHttpContext` with no parameters, returning an object of the Java
				// `HttpContext` interface.
				const string __id = "getHttpContext.()Lorg/apache/http/protocol/HttpContext;";
				
				// Follows the same wrap-and-own steps as `HttpClient`.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for `isUrlEncodingEnabled`.
		/// </summary>
		static Delegate cb_isUrlEncodingEnabled;
#pragma warning disable 0169
		static Delegate GetIsUrlEncodingEnabledHandler ()
		{
			// The delegate type has a `bool` result, matching the `Z` return in the descriptor.
			if (cb_isUrlEncodingEnabled == null)
				cb_isUrlEncodingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUrlEncodingEnabled);
			return cb_isUrlEncodingEnabled;
		}

		/// <summary>
		/// The `bool` is returned to Java as a JNI boolean.
		/// </summary>
		static bool n_IsUrlEncodingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so an override decides what Java sees.
			return __this.IsUrlEncodingEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. In the Java method list it is the `isUrlEncodingEnabled` name, not a `get`
		/// prefix.
		/// </summary>
		public virtual unsafe bool IsUrlEncodingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='isUrlEncodingEnabled' and count(parameter)=0]"
			[Register ("isUrlEncodingEnabled", "()Z", "GetIsUrlEncodingEnabledHandler")]
			get {
				// `()Z` means no parameters and a boolean result.
				const string __id = "isUrlEncodingEnabled.()Z";
				
				// The call runs on the Java object and its boolean result is returned directly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache for `getMaxConnections`.
		/// </summary>
		static Delegate cb_getMaxConnections;
#pragma warning disable 0169
		static Delegate GetGetMaxConnectionsHandler ()
		{
			// Same lazy creation as the other int getters.
			if (cb_getMaxConnections == null)
				cb_getMaxConnections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxConnections);
			return cb_getMaxConnections;
		}

		/// <summary>
		/// Callback for Java calls when a managed subclass overrides `MaxConnections`.
		/// </summary>
		static int n_GetMaxConnections (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routed through the virtual property.
			return __this.MaxConnections;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for `setMaxConnections`.
		/// </summary>
		static Delegate cb_setMaxConnections_I;
#pragma warning disable 0169
		static Delegate GetSetMaxConnections_IHandler ()
		{
			// An `Action` delegate, since the Java setter returns void.
			if (cb_setMaxConnections_I == null)
				cb_setMaxConnections_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxConnections_I);
			return cb_setMaxConnections_I;
		}

		/// <summary>
		/// Receives the new count from Java as a plain int.
		/// </summary>
		static void n_SetMaxConnections_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the property setter, so an override sees it.
			__this.MaxConnections = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual int property mapped to the Java getter/setter pair through the two `Register`
		/// attributes below.
		/// </summary>
		public virtual unsafe int MaxConnections {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getMaxConnections' and count(parameter)=0]"
			[Register ("getMaxConnections", "()I", "GetGetMaxConnectionsHandler")]
			get {
				// The key pairs `getMaxConnections` with its `()I` shape.
				const string __id = "getMaxConnections.()I";
				
				// No arguments; the int comes straight back.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setMaxConnections' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxConnections", "(I)V", "GetSetMaxConnections_IHandler")]
			set {
				// The `(I)V` key for the setter.
				const string __id = "setMaxConnections.(I)V";
				
				// One stack slot for the value.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				// Passes the value to the Java setter; any checks on its range happen on the Java
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for `getResponseTimeout`.
		/// </summary>
		static Delegate cb_getResponseTimeout;
#pragma warning disable 0169
		static Delegate GetGetResponseTimeoutHandler ()
		{
			// Created once, when the handler is first requested.
			if (cb_getResponseTimeout == null)
				cb_getResponseTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseTimeout);
			return cb_getResponseTimeout;
		}

		/// <summary>
		/// Java-to-managed bridge for the response timeout getter.
		/// </summary>
		static int n_GetResponseTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property.
			return __this.ResponseTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for `setResponseTimeout`.
		/// </summary>
		static Delegate cb_setResponseTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetResponseTimeout_IHandler ()
		{
			// An `Action` delegate for the void setter.
			if (cb_setResponseTimeout_I == null)
				cb_setResponseTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResponseTimeout_I);
			return cb_setResponseTimeout_I;
		}

		/// <summary>
		/// The value arrives from Java as an int.
		/// </summary>
		static void n_SetResponseTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property so an override runs.
			__this.ResponseTimeout = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors `ConnectTimeout` but maps to the `getResponseTimeout` and `setResponseTimeout`
		/// Java methods.
		/// </summary>
		public virtual unsafe int ResponseTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getResponseTimeout' and count(parameter)=0]"
			[Register ("getResponseTimeout", "()I", "GetGetResponseTimeoutHandler")]
			get {
				// The `()I` key for the getter.
				const string __id = "getResponseTimeout.()I";
				
				// Virtual call with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setResponseTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResponseTimeout", "(I)V", "GetSetResponseTimeout_IHandler")]
			set {
				// The `(I)V` key for the setter.
				const string __id = "setResponseTimeout.(I)V";
				
				// The value goes into a one-slot stack buffer.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				// Virtual void call carrying the new timeout.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for `getThreadPool`.
		/// </summary>
		static Delegate cb_getThreadPool;
#pragma warning disable 0169
		static Delegate GetGetThreadPoolHandler ()
		{
			// Created once, when first requested.
			if (cb_getThreadPool == null)
				cb_getThreadPool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThreadPool);
			return cb_getThreadPool;
		}

		/// <summary>
		/// Converts the managed override's executor into a JNI reference for Java.
		/// </summary>
		static IntPtr n_GetThreadPool (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives its own local reference.
			return JNIEnv.ToLocalJniHandle (__this.ThreadPool);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for `setThreadPool`; the suffix spells out the parameter's Java type.
		/// </summary>
		static Delegate cb_setThreadPool_Ljava_util_concurrent_ExecutorService_;
#pragma warning disable 0169
		static Delegate GetSetThreadPool_Ljava_util_concurrent_ExecutorService_Handler ()
		{
			// Created lazily, like the other callback caches.
			if (cb_setThreadPool_Ljava_util_concurrent_ExecutorService_ == null)
				cb_setThreadPool_Ljava_util_concurrent_ExecutorService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThreadPool_Ljava_util_concurrent_ExecutorService_);
			return cb_setThreadPool_Ljava_util_concurrent_ExecutorService_;
		}

		/// <summary>
		/// The executor arrives as a raw JNI reference in `native_p0`.
		/// </summary>
		static void n_SetThreadPool_Ljava_util_concurrent_ExecutorService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `DoNotTransfer` because Java still owns this argument reference. The wrapper only
			// borrows it for the duration of the call.
			global::Java.Util.Concurrent.IExecutorService p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped executor to the property, so a managed override receives a .NET
			// object rather than a handle.
			__this.ThreadPool = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only read-write object property in this class. The setter and its callback both
		/// convert references.
		/// </summary>
		public virtual unsafe global::Java.Util.Concurrent.IExecutorService ThreadPool {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getThreadPool' and count(parameter)=0]"
			[Register ("getThreadPool", "()Ljava/util/concurrent/ExecutorService;", "GetGetThreadPoolHandler")]
			get {
				// Object-returning getter key with the `ExecutorService` descriptor.
				const string __id = "getThreadPool.()Ljava/util/concurrent/ExecutorService;";
				
				// The returned local reference is wrapped and then owned by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setThreadPool' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.ExecutorService']]"
			[Register ("setThreadPool", "(Ljava/util/concurrent/ExecutorService;)V", "GetSetThreadPool_Ljava_util_concurrent_ExecutorService_Handler")]
			set {
				// The key takes one `ExecutorService` and returns void.
				const string __id = "setThreadPool.(Ljava/util/concurrent/ExecutorService;)V";
				
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// Null becomes `IntPtr.Zero`, which is Java null. Otherwise the existing wrapper
				// handle is passed without being copied.
				__args [0] = new Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// A virtual call, so a Java-side override of `setThreadPool` is used.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for `getTimeout`.
		/// </summary>
		static Delegate cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			// An int-returning delegate, created on first use.
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// Bridges Java calls to a managed `Timeout` override.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the `Timeout` property, so Java sees whatever the managed side
			// returns.
			return __this.Timeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the `setTimeout` overload taking one int (`I`).
		/// </summary>
		static Delegate cb_setTimeout_I;

		/// <summary>
		/// These callback caches are named `cb_` plus the Java method name plus its parameter
		/// descriptor. `_Z` is one boolean, `_ZZZ` three booleans, `Ljava_lang_String_` a `String`,
		/// and `array` marks an array parameter. This keeps each overload in its own slot.
		/// </summary>
		static Delegate cb_setAuthenticationPreemptive_Z;
		static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_;
		static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z;
		static Delegate cb_setCookieStore_Lorg_apache_http_client_CookieStore_;
		static Delegate cb_setCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_;
		/// <summary>
		/// The three `setEnableRedirects` caches differ only by suffix, `_Z`, `_ZZ` and `_ZZZ`, for
		/// overloads taking one, two or three booleans.
		/// </summary>
		static Delegate cb_setEnableRedirects_Z;
		static Delegate cb_setEnableRedirects_ZZ;
		static Delegate cb_setEnableRedirects_ZZZ;
		static Delegate cb_setMaxRetriesAndTimeout_II;
		/// <summary>
		/// Two `setProxy` overloads: one takes a `String` and an int, the other adds two more
		/// `String` parameters.
		/// </summary>
		static Delegate cb_setProxy_Ljava_lang_String_I;
		static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		static Delegate cb_setRedirectHandler_Lorg_apache_http_client_RedirectHandler_;
		static Delegate cb_setSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_;
		static Delegate cb_setURLEncodingEnabled_Z;
		static Delegate cb_setUserAgent_Ljava_lang_String_;
		static Delegate cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_cancelAllRequests_Z;
		static Delegate cb_cancelRequests_Landroid_content_Context_Z;
		static Delegate cb_clearBasicAuth;
		static Delegate cb_clearCredentialsProvider;
		/// <summary>
		/// For `delete`, `get`, `head`, `post` and `put`, each overload has its own cache. The
		/// suffix lists its parameters in order, for example a context, a URL `String` and a
		/// response handler.
		/// </summary>
		static Delegate cb_delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		/// <summary>
		/// `arrayLorg_apache_http_Header_` stands for a `Header[]` parameter. It separates this
		/// overload from the one on the next line, which differs only in the `RequestParams`
		/// argument.
		/// </summary>
		static Delegate cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_delete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_head_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_head_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		/// <summary>
		/// The suffix lists six parameters in order: client, context, request, `String`, response
		/// handler and `Context`.
		/// </summary>
		static Delegate cb_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_;
		static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		/// <summary>
		/// This `post` overload takes headers, `RequestParams`, a `String` and a handler. The next
		/// line's overload replaces `RequestParams` with an `HttpEntity`.
		/// </summary>
		static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate cb_removeAllHeaders;
		static Delegate cb_removeHeader_Ljava_lang_String_;
		/// <summary>
		/// `sendRequest` has the same six parameters as `newAsyncHttpRequest` above, so its suffix
		/// matches that one after the method name.
		/// </summary>
		static Delegate cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_;
	}
}
