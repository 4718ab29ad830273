/*
 * Binds the Java RequestParams class for .NET code. It is a serializable object that collects
 * request parameters of several kinds (strings, ints, longs, files, streams and arbitrary Java
 * objects) and can produce an Apache HTTP entity from them. Field properties read and write the
 * Java object's fields directly, which bypasses its Java methods. Methods such as Put, Add, Has,
 * Remove and the setters marshal their arguments and invoke the Java method. Each virtual method
 * is paired with a static n_ callback and a lazily created delegate, so calls arriving from Java
 * reach a managed override. Local references made for arguments are released in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	[Register ("com/loopj/android/jpush/http/RequestParams", DoNotGenerateAcw = true)]
	public partial class RequestParams : Java.Lang.Object, Java.IO.ISerializable {
		/// <summary>
		/// Caches the field and method IDs for the Java class named here. Members look them up by
		/// descriptor strings. For example, in "put.(Ljava/lang/String;J)V" the method name is put,
		/// the bracketed arguments are a String and a long (J), and V means void.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/RequestParams", typeof (RequestParams));

		[Register ("APPLICATION_JSON")]
		public static string ApplicationJson {
			get {
				// Static fields are fetched through JNI on each access, with no managed caching.
				// GetString frees the returned local reference after converting it.
				var value = _members.StaticFields.GetObjectValue ("APPLICATION_JSON.Ljava/lang/String;");
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("APPLICATION_OCTET_STREAM")]
		public static string ApplicationOctetStream {
			get {
				var value = _members.StaticFields.GetObjectValue ("APPLICATION_OCTET_STREAM.Ljava/lang/String;");
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOG_TAG")]
		protected static string LogTag {
			get {
				var value = _members.StaticFields.GetObjectValue ("LOG_TAG.Ljava/lang/String;");
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Writes go straight to the Java field, so any work done by the Java method
		/// setAutoCloseInputStreams is skipped. SetAutoCloseInputStreams below goes through the
		/// Java method instead.
		/// </summary>
		[Register ("autoCloseInputStreams")]
		protected bool AutoCloseInputStreams {
			get {
				return _members.InstanceFields.GetBooleanValue ("autoCloseInputStreams.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("autoCloseInputStreams.Z", this, value);
			}
		}

		[Register ("contentEncoding")]
		protected string ContentEncoding {
			// Reads the Java contentEncoding field directly. SetContentEncoding is the
			// method-based way to change it.
			get {
				var value = _members.InstanceFields.GetObjectValue ("contentEncoding.Ljava/lang/String;", this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("contentEncoding.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Each access fetches the map currently referenced by the Java field and wraps it. The
		/// wrapper refers to that Java map rather than to a managed copy.
		/// </summary>
		[Register ("fileParams")]
		protected Java.Util.Concurrent.ConcurrentHashMap FileParams {
			get {
				var value = _members.InstanceFields.GetObjectValue ("fileParams.Ljava/util/concurrent/ConcurrentHashMap;", this);
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.ConcurrentHashMap> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning a map replaces the reference held by the Java field. The local
				// reference from ToLocalJniHandle is released once the field holds its own.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fileParams.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for the repeatable flag. SetHttpEntityIsRepeatable is the matching
		/// Java method call.
		/// </summary>
		[Register ("isRepeatable")]
		protected bool IsRepeatable {
			get {
				return _members.InstanceFields.GetBooleanValue ("isRepeatable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isRepeatable.Z", this, value);
			}
		}

		/// <summary>
		/// Same pattern as FileParams. Each get returns a wrapper for whatever map the Java
		/// streamParams field references at that moment.
		/// </summary>
		[Register ("streamParams")]
		protected Java.Util.Concurrent.ConcurrentHashMap StreamParams {
			get {
				var value = _members.InstanceFields.GetObjectValue ("streamParams.Ljava/util/concurrent/ConcurrentHashMap;", this);
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.ConcurrentHashMap> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("streamParams.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The urlParams field, exposed as a raw ConcurrentHashMap wrapper. Its keys and values are
		/// untyped Java objects on the managed side.
		/// </summary>
		[Register ("urlParams")]
		protected Java.Util.Concurrent.ConcurrentHashMap UrlParams {
			get {
				var value = _members.InstanceFields.GetObjectValue ("urlParams.Ljava/util/concurrent/ConcurrentHashMap;", this);
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.ConcurrentHashMap> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("urlParams.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The urlParamsWithObjects field, read and replaced the same way as the other map fields.
		/// </summary>
		[Register ("urlParamsWithObjects")]
		protected Java.Util.Concurrent.ConcurrentHashMap UrlParamsWithObjects {
			get {
				var value = _members.InstanceFields.GetObjectValue ("urlParamsWithObjects.Ljava/util/concurrent/ConcurrentHashMap;", this);
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.ConcurrentHashMap> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("urlParamsWithObjects.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field counterpart of SetUseJsonStreamer. Writing here does not run that Java method.
		/// </summary>
		[Register ("useJsonStreamer")]
		protected bool UseJsonStreamer {
			get {
				return _members.InstanceFields.GetBooleanValue ("useJsonStreamer.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("useJsonStreamer.Z", this, value);
			}
		}

		/// <summary>
		/// Raw handle of the Java class reference held by _members. Callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding level to the runtime. It compares these values with an
		/// instance's actual type when a managed subclass of RequestParams is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java RequestParams that already exists, for example one
		/// returned from a Java call. No Java constructor runs.
		/// </summary>
		protected RequestParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RequestParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The no-argument constructor marshals nothing, so null is passed for the argument
			// pointer and there is nothing to free.
			const string signature = "()V";
			// A handle that is already set means the runtime is activating this object for an
			// existing Java instance, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			// Binding the handle before FinishCreateInstance runs the Java constructor lets
			// managed overrides called during construction find this object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register (".ctor", "([Ljava/lang/Object;)V", "")]
		public unsafe RequestParams (params Java.Lang.Object[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "([Ljava/lang/Object;)V";
			if (Handle != IntPtr.Zero)
				return;
			// NewArray copies the managed elements into a new Java Object[] and returns a local
			// reference to it.
			IntPtr native_p0 = JNIEnv.NewArray<Java.Lang.Object> (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// After the Java constructor returns, CopyArray writes the Java array's elements
				// back into p0, so an element the constructor replaced shows up in the caller's
				// array. Both steps run only for a non-null p0.
				if (p0 != null) {
					JNIEnv.CopyArray<Java.Lang.Object> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe RequestParams (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/lang/String;Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe RequestParams (IDictionary<string, string> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/util/Map;)V";
			if (Handle != IntPtr.Zero)
				return;
			// ToLocalJniHandle converts the IDictionary into a java.util.Map local reference for
			// the (Ljava/util/Map;)V constructor. It is deleted after the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate for getParamString. The handler method named in the Register
		/// attribute on ParamString creates it on first request and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate cb_getParamString;
		static Delegate GetGetParamStringHandler ()
		{
			if (cb_getParamString == null)
				cb_getParamString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParamString);
			return cb_getParamString;
		}

		/// <summary>
		/// Runs when Java calls getParamString on an object whose managed class overrides
		/// ParamString. It finds the managed peer from the borrowed this-reference, using
		/// DoNotTransfer because JNI owns it. It returns the value as a new Java string, which JNI
		/// frees when the native call returns.
		/// </summary>
		static IntPtr n_GetParamString (IntPtr jnienv, IntPtr native__this)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (instance.ParamString);
		}

		protected virtual unsafe string ParamString {
			[Register ("getParamString", "()Ljava/lang/String;", "GetGetParamStringHandler")]
			get {
				const string id = "getParamString.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod picks virtual or non-virtual dispatch from the
				// object's type. This way, a managed override that calls base.ParamString reaches
				// the Java implementation instead of looping back into itself.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getParamsList callback, created by the handler below on first
		/// use.
		/// </summary>
		static Delegate cb_getParamsList;
		static Delegate GetGetParamsListHandler ()
		{
			if (cb_getParamsList == null)
				cb_getParamsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParamsList);
			return cb_getParamsList;
		}

		static IntPtr n_GetParamsList (IntPtr jnienv, IntPtr native__this)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list returned by the managed ParamsList, which may be an override, is converted
			// into a java.util.List local reference for the Java caller.
			return JavaList<Org.Apache.Http.Message.BasicNameValuePair>.ToLocalJniHandle (instance.ParamsList);
		}

		protected virtual unsafe IList<Org.Apache.Http.Message.BasicNameValuePair> ParamsList {
			[Register ("getParamsList", "()Ljava/util/List;", "GetGetParamsListHandler")]
			get {
				const string id = "getParamsList.()Ljava/util/List;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				// JavaList wraps the returned Java list as an IList of BasicNameValuePair and
				// takes over its local reference.
				return JavaList<Org.Apache.Http.Message.BasicNameValuePair>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java string arguments arrive as borrowed references. They are converted to .NET strings,
		/// without deleting the originals, before the managed Add runs.
		/// </summary>
		static void n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			instance.Add (p0, p1);
		}

		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Add (string p0, string p1)
		{
			// Add and Put both take (String, String), but they call different Java methods. The
			// method name in the id string decides which one runs.
			const string id = "add.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				// The Java method runs on the object's actual class. The finally block frees both
				// argument strings whether or not it throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate that routes Java calls of getEntity to the managed GetEntity, including
		/// overrides.
		/// </summary>
		static Delegate cb_getEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		static Delegate GetGetEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_getEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_getEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
			return cb_getEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		static IntPtr n_GetEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response handler is wrapped from a borrowed reference. Its managed type must
			// implement IResponseHandlerInterface for GetObject to return it.
			var p0 = Java.Lang.Object.GetObject<IResponseHandlerInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed entity is passed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (instance.GetEntity (p0));
		}

		[Register ("getEntity", "(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lorg/apache/http/HttpEntity;", "GetGetEntity_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe Org.Apache.Http.IHttpEntity GetEntity (IResponseHandlerInterface p0)
		{
			const string id = "getEntity.(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lorg/apache/http/HttpEntity;";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// The handler is cast to Java.Lang.Object to get its JNI handle. An
			// IResponseHandlerInterface implementation that is not a Java.Lang.Object throws
			// InvalidCastException here, while a null handler passes a null Java reference.
			args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
			// GetObject wraps the returned Java HttpEntity as IHttpEntity and takes over the local
			// reference. The result is an Apache HTTP entity that a request can send.
			return Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_has_Ljava_lang_String_;
		static Delegate GetHas_Ljava_lang_String_Handler ()
		{
			if (cb_has_Ljava_lang_String_ == null)
				cb_has_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Has_Ljava_lang_String_);
			return cb_has_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls of has. It converts the key and returns the managed result as a
		/// JNI boolean.
		/// </summary>
		static bool n_Has_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return instance.Has (p0);
		}

		[Register ("has", "(Ljava/lang/String;)Z", "GetHas_Ljava_lang_String_Handler")]
		public virtual unsafe bool Has (string p0)
		{
			const string id = "has.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				// The boolean comes back as a primitive, so only the key string needs freeing. The
				// finally block does that after the return value is read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_put_Ljava_lang_String_I;
		static Delegate GetPut_Ljava_lang_String_IHandler ()
		{
			if (cb_put_Ljava_lang_String_I == null)
				cb_put_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Put_Ljava_lang_String_I);
			return cb_put_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java passes the int p1 by value, so only the key needs converting.
		/// </summary>
		static void n_Put_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1);
		}

		/// <summary>
		/// Overloads are told apart only by their JNI signature. Put("page", 2) binds to this
		/// (String, int) form, descriptor I, while Put("page", 2L) binds to the long form,
		/// descriptor J.
		/// </summary>
		[Register ("put", "(Ljava/lang/String;I)V", "GetPut_Ljava_lang_String_IHandler")]
		public virtual unsafe void Put (string p0, int p1)
		{
			const string id = "put.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_io_File_;
		static Delegate GetPut_Ljava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_File_ == null)
				cb_put_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_io_File_);
			return cb_put_Ljava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// Converts the key and wraps the File from borrowed references, then calls the managed
		/// two-argument file Put.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/io/File;)V", "GetPut_Ljava_lang_String_Ljava_io_File_Handler")]
		public virtual unsafe void Put (string p0, Java.IO.File p1)
		{
			const string id = "put.(Ljava/lang/String;Ljava/io/File;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				// The File's handle is borrowed from its managed wrapper and is not deleted. Only
				// the new key string is freed.
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
		static Delegate GetPut_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for put(String, File, String). The two strings and the File are wrapped without
		/// taking ownership.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1, p2);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string p0, Java.IO.File p1, string p2)
		{
			// The File sits between the two strings, matching
			// "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)V". The args slots must keep
			// that order.
			const string id = "put.(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				// The two strings created here are freed. The File's handle is not.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetPut_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the four-argument file form. Each of the four references is converted and
		/// left for JNI to manage.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1, p2, p3);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string p0, Java.IO.File p1, string p2, string p3)
		{
			// Three strings are created for the key and the two trailing string arguments. The
			// File slot reuses the caller's handle or a null reference.
			const string id = "put.(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate GetPut_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_put_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_put_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// The Java InputStream is wrapped as a .NET Stream without taking over the borrowed
		/// reference, then passed to the managed Put.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetPut_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void Put (string p0, System.IO.Stream p1)
		{
			const string id = "put.(Ljava/lang/String;Ljava/io/InputStream;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// InputStreamAdapter gives Java an InputStream view of p1. Unlike File arguments, this
			// is a new local reference, so the finally block deletes it too.
			IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for put(String, InputStream, String). The stream and both strings are converted
		/// from borrowed references.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1, p2);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string p0, System.IO.Stream p1, string p2)
		{
			const string id = "put.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The stream handle is created between the two strings. All three are freed together
			// in finally.
			IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the four-argument stream form. The managed Put receives the stream and
		/// three strings in Java's order.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1, p2, p3);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string p0, System.IO.Stream p1, string p2, string p3)
		{
			const string id = "put.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The four arguments map to String, InputStream, String, String in the descriptor.
			// Each needs its own local reference.
			IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Same as the four-argument stream callback, but with a trailing JNI boolean p4 that
		/// passes through unchanged.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1, p2, p3, p4);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Z)V", "GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void Put (string p0, System.IO.Stream p1, string p2, string p3, bool p4)
		{
			const string id = "put.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Five slots are used. The last is the boolean, so four references are freed below
				// but not the fifth argument.
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_lang_Object_);
			return cb_put_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Any Java object is accepted here. It is wrapped as a plain Java.Lang.Object, so the
		/// managed override sees only that base type.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPut_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Put (string p0, Java.Lang.Object p1)
		{
			const string id = "put.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				// The object's handle is borrowed and not deleted, and a null object passes a null
				// reference.
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for put(String, String). It converts both borrowed strings before calling the
		/// managed Put.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string p0, string p1)
		{
			// Same parameter types as Add, but this id selects the Java put method.
			const string id = "put.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// Callback for put(String, String, File). Here the File is the last argument.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1, p2);
		}

		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Handler")]
		public virtual unsafe void Put (string p0, string p1, Java.IO.File p2)
		{
			// The File comes third, after two strings, matching
			// "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)V". This is a different Java
			// method from the (String, File, String) form.
			const string id = "put.(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_put_Ljava_lang_String_J;
		static Delegate GetPut_Ljava_lang_String_JHandler ()
		{
			if (cb_put_Ljava_lang_String_J == null)
				cb_put_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Put_Ljava_lang_String_J);
			return cb_put_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long arrives as a JNI primitive, so the key is the only value to convert.
		/// </summary>
		static void n_Put_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			instance.Put (p0, p1);
		}

		[Register ("put", "(Ljava/lang/String;J)V", "GetPut_Ljava_lang_String_JHandler")]
		public virtual unsafe void Put (string p0, long p1)
		{
			// Descriptor J is a Java long, so the full 64-bit value reaches Java without
			// narrowing.
			const string id = "put.(Ljava/lang/String;J)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_remove_Ljava_lang_String_;
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for remove. It converts the key and calls the managed Remove, which a subclass
		/// may override.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			instance.Remove (p0);
		}

		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe void Remove (string p0)
		{
			// Removes by key through the Java method. The key string is freed after the call.
			const string id = "remove.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setAutoCloseInputStreams_Z;
		static Delegate GetSetAutoCloseInputStreams_ZHandler ()
		{
			if (cb_setAutoCloseInputStreams_Z == null)
				cb_setAutoCloseInputStreams_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoCloseInputStreams_Z);
			return cb_setAutoCloseInputStreams_Z;
		}

		/// <summary>
		/// Callback for setAutoCloseInputStreams. The boolean needs no conversion.
		/// </summary>
		static void n_SetAutoCloseInputStreams_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.SetAutoCloseInputStreams (p0);
		}

		[Register ("setAutoCloseInputStreams", "(Z)V", "GetSetAutoCloseInputStreams_ZHandler")]
		public virtual unsafe void SetAutoCloseInputStreams (bool p0)
		{
			// Calling the Java method, unlike writing AutoCloseInputStreams, lets Java logic and
			// managed overrides run. No references are created, so there is no finally block.
			const string id = "setAutoCloseInputStreams.(Z)V";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}

		static Delegate cb_setContentEncoding_Ljava_lang_String_;
		static Delegate GetSetContentEncoding_Ljava_lang_String_Handler ()
		{
			if (cb_setContentEncoding_Ljava_lang_String_ == null)
				cb_setContentEncoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContentEncoding_Ljava_lang_String_);
			return cb_setContentEncoding_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setContentEncoding. It converts the borrowed string before calling the
		/// managed setter.
		/// </summary>
		static void n_SetContentEncoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			instance.SetContentEncoding (p0);
		}

		[Register ("setContentEncoding", "(Ljava/lang/String;)V", "GetSetContentEncoding_Ljava_lang_String_Handler")]
		public virtual unsafe void SetContentEncoding (string p0)
		{
			// Sets the encoding through the Java method rather than the ContentEncoding field
			// property. The string reference is released afterwards.
			const string id = "setContentEncoding.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setHttpEntityIsRepeatable_Z;
		static Delegate GetSetHttpEntityIsRepeatable_ZHandler ()
		{
			if (cb_setHttpEntityIsRepeatable_Z == null)
				cb_setHttpEntityIsRepeatable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHttpEntityIsRepeatable_Z);
			return cb_setHttpEntityIsRepeatable_Z;
		}

		/// <summary>
		/// Callback for setHttpEntityIsRepeatable. It forwards the JNI boolean to the managed
		/// method.
		/// </summary>
		static void n_SetHttpEntityIsRepeatable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.SetHttpEntityIsRepeatable (p0);
		}

		[Register ("setHttpEntityIsRepeatable", "(Z)V", "GetSetHttpEntityIsRepeatable_ZHandler")]
		public virtual unsafe void SetHttpEntityIsRepeatable (bool p0)
		{
			// Method-based counterpart of the IsRepeatable field property. Only a primitive is
			// passed, so nothing needs freeing.
			const string id = "setHttpEntityIsRepeatable.(Z)V";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}

		static Delegate cb_setUseJsonStreamer_Z;
		static Delegate GetSetUseJsonStreamer_ZHandler ()
		{
			if (cb_setUseJsonStreamer_Z == null)
				cb_setUseJsonStreamer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseJsonStreamer_Z);
			return cb_setUseJsonStreamer_Z;
		}

		/// <summary>
		/// Callback for setUseJsonStreamer. It forwards the boolean to the managed method, which an
		/// override may replace.
		/// </summary>
		static void n_SetUseJsonStreamer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var instance = Java.Lang.Object.GetObject<RequestParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.SetUseJsonStreamer (p0);
		}

		[Register ("setUseJsonStreamer", "(Z)V", "GetSetUseJsonStreamer_ZHandler")]
		public virtual unsafe void SetUseJsonStreamer (bool p0)
		{
			// Method-based counterpart of UseJsonStreamer. The boolean is the only argument,
			// marshalled by value.
			const string id = "setUseJsonStreamer.(Z)V";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}
	}
}
