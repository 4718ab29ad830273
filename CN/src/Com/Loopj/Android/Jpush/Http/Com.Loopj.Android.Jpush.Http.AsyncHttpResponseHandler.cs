/*
 * Exposes a Java HTTP response handler class to C# over JNI. Each wrapper looks up its Java method
 * by a "name.signature" key in the shared `_members` table and invokes it on this object's Java
 * peer. Each overridable member is also paired with a cached delegate and a static `n_` entry
 * point, named in its Register attribute, so a Java call on an instance of a managed subclass is
 * routed back to the C# override. Strings, arrays and object references are converted at every
 * crossing, and local references are released or handed over on the way. Subclasses must implement
 * OnSuccess. The Send* methods are not virtual and register no callback, so a subclass cannot
 * replace them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	/// <summary>
	/// Binds this type to the named Java class, which is expected to exist already. The runtime
	/// maps Java objects of that class to this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/AsyncHttpResponseHandler", DoNotGenerateAcw=true)]
	public abstract class AsyncHttpResponseHandler : global::Java.Lang.Object, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface {
		/// <summary>
		/// These constants mirror fields of the Java class. Because they are const, their values
		/// are compiled into any C# caller, so a change on the Java side is not seen until the
		/// numbers here are updated to match.
		/// </summary>
		[global::Android.Runtime.Register ("BUFFER_SIZE")]
		protected const int BufferSize = (int) 4096;
		/// <summary>
		/// The message constants each hold a distinct value from 0 through 6, so a message can be
		/// told apart by its number alone. A new kind would need a value not already used here.
		/// </summary>
		[global::Android.Runtime.Register ("CANCEL_MESSAGE")]
		protected const int CancelMessage = (int) 6;
		/// <summary>
		/// Not cached: every read fetches the Java static field again and builds a new managed
		/// string from it.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_CHARSET")]
		public static string DefaultCharset {
			get {
				const string __id = "DEFAULT_CHARSET.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetString release the local reference returned by the
				// field read once the string has been converted, so repeated reads do not pile up
				// references.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAILURE_MESSAGE")]
		protected const int FailureMessage = (int) 1;
		[global::Android.Runtime.Register ("FINISH_MESSAGE")]
		protected const int FinishMessage = (int) 3;
		[global::Android.Runtime.Register ("PROGRESS_MESSAGE")]
		protected const int ProgressMessage = (int) 4;
		[global::Android.Runtime.Register ("RETRY_MESSAGE")]
		protected const int RetryMessage = (int) 5;
		[global::Android.Runtime.Register ("START_MESSAGE")]
		protected const int StartMessage = (int) 2;
		[global::Android.Runtime.Register ("SUCCESS_MESSAGE")]
		protected const int SuccessMessage = (int) 0;
		/// <summary>
		/// A one-character string holding U+FEFF. As a const, it is baked into callers like the
		/// integer constants above.
		/// </summary>
		[global::Android.Runtime.Register ("UTF8_BOM")]
		public const string Utf8Bom = (string)"\uFEFF";

		/// <summary>
		/// One table shared by every wrapper in this class. It resolves Java method and field ids
		/// from the "name.signature" keys passed in, so a key must match the Java declaration
		/// exactly or the lookup fails at call time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/loopj/android/jpush/http/AsyncHttpResponseHandler", typeof (AsyncHttpResponseHandler));

		/// <summary>
		/// Raw handle of the Java class, taken from the same peer table used by all the members
		/// below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base class this table makes the inherited Java.Lang.Object machinery resolve
		/// members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper layer stands for. This is how it can tell a plain instance from one of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. `transfer` says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AsyncHttpResponseHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// managed instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AsyncHttpResponseHandler () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer was already attached before this body ran.
			// Creating a second one here would leave two Java objects for one managed instance, so
			// the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than this class is passed so that, for a subclass, the Java object
			// created matches the subclass. Java calls on it can then reach the managed overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor. The
			// managed wrapper is therefore already attached to its peer when that constructor
			// executes.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Same creation sequence as the default constructor, but it forwards a Looper to the Java
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Looper;)V", "")]
		public unsafe AsyncHttpResponseHandler (global::Android.OS.Looper p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument slot lives on the stack and is only valid for this call, which is
			// enough because the JNI calls below read it synchronously.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Looper is sent as a null Java reference rather than causing a managed
			// exception here.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Looper;)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Looper;)V", this, __args);
		}

		/// <summary>
		/// Created on first request and then reused, so the same delegate is handed out on every
		/// later registration. The static field also keeps it alive while Java may still call
		/// through it.
		/// </summary>
		static Delegate cb_getCharset;
		/// <summary>
		/// Named in the Charset getter's Register attribute. The runtime asks it for the delegate
		/// when it binds the Java getCharset method to managed code.
		/// </summary>
		static Delegate GetGetCharsetHandler ()
		{
			if (cb_getCharset == null)
				cb_getCharset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharset);
			return cb_getCharset;
		}

		/// <summary>
		/// Entry point for Java calls to getCharset on a managed subclass. It finds the managed
		/// object for the Java `this` without taking over that reference, reads the possibly
		/// overridden Charset, and returns a new Java string to the caller.
		/// </summary>
		static IntPtr n_GetCharset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Charset);
		}

		static Delegate cb_setCharset_Ljava_lang_String_;
		static Delegate GetSetCharset_Ljava_lang_String_Handler ()
		{
			if (cb_setCharset_Ljava_lang_String_ == null)
				cb_setCharset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCharset_Ljava_lang_String_);
			return cb_setCharset_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without owning it, since the reference belongs to the
		/// JNI caller, then assigns through the possibly overridden setter.
		/// </summary>
		static void n_SetCharset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Charset = p0;
		}

		/// <summary>
		/// Both accessors call the Java getter and setter, so the value is stored on the Java
		/// object, not in a managed field.
		/// </summary>
		public virtual unsafe string Charset {
			[global::Android.Runtime.Register ("getCharset", "()Ljava/lang/String;", "GetGetCharsetHandler")]
			get {
				const string __id = "getCharset.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCharset", "(Ljava/lang/String;)V", "GetSetCharset_Ljava_lang_String_Handler")]
			set {
				// The new Java string is a local reference owned here. The finally block deletes
				// it even if the Java setter throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharset.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as for Charset, here for getRequestURI.
		/// </summary>
		static Delegate cb_getRequestURI;
		static Delegate GetGetRequestURIHandler ()
		{
			if (cb_getRequestURI == null)
				cb_getRequestURI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestURI);
			return cb_getRequestURI;
		}

		static IntPtr n_GetRequestURI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller its own local reference to the URI returned
			// by the managed getter.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestURI);
		}

		static Delegate cb_setRequestURI_Ljava_net_URI_;
		static Delegate GetSetRequestURI_Ljava_net_URI_Handler ()
		{
			if (cb_setRequestURI_Ljava_net_URI_ == null)
				cb_setRequestURI_Ljava_net_URI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestURI_Ljava_net_URI_);
			return cb_setRequestURI_Ljava_net_URI_;
		}

		static void n_SetRequestURI_Ljava_net_URI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's URI reference without owning it before passing it to the managed
			// setter.
			global::Java.Net.URI p0 = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RequestURI = p0;
		}

		/// <summary>
		/// Kept on the Java object like Charset; the getter wraps the returned reference and takes
		/// it over.
		/// </summary>
		public virtual unsafe global::Java.Net.URI RequestURI {
			[global::Android.Runtime.Register ("getRequestURI", "()Ljava/net/URI;", "GetGetRequestURIHandler")]
			get {
				const string __id = "getRequestURI.()Ljava/net/URI;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRequestURI", "(Ljava/net/URI;)V", "GetSetRequestURI_Ljava_net_URI_Handler")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null URI is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRequestURI.(Ljava/net/URI;)V", this, __args);
			}
		}

		static Delegate cb_getUseSynchronousMode;
		static Delegate GetGetUseSynchronousModeHandler ()
		{
			if (cb_getUseSynchronousMode == null)
				cb_getUseSynchronousMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseSynchronousMode);
			return cb_getUseSynchronousMode;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so no reference handling is needed in either
		/// direction.
		/// </summary>
		static bool n_GetUseSynchronousMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.UseSynchronousMode;
		}

		static Delegate cb_setUseSynchronousMode_Z;
		static Delegate GetSetUseSynchronousMode_ZHandler ()
		{
			if (cb_setUseSynchronousMode_Z == null)
				cb_setUseSynchronousMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseSynchronousMode_Z);
			return cb_setUseSynchronousMode_Z;
		}

		static void n_SetUseSynchronousMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UseSynchronousMode = p0;
		}

		/// <summary>
		/// Reads and writes the flag on the Java object through its getter and setter.
		/// </summary>
		public virtual unsafe bool UseSynchronousMode {
			[global::Android.Runtime.Register ("getUseSynchronousMode", "()Z", "GetGetUseSynchronousModeHandler")]
			get {
				const string __id = "getUseSynchronousMode.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setUseSynchronousMode", "(Z)V", "GetSetUseSynchronousMode_ZHandler")]
			set {
				const string __id = "setUseSynchronousMode.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getRequestHeaders;
		static Delegate GetGetRequestHeadersHandler ()
		{
			if (cb_getRequestHeaders == null)
				cb_getRequestHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestHeaders);
			return cb_getRequestHeaders;
		}

		static IntPtr n_GetRequestHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed result and returns it to the Java
			// caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetRequestHeaders ());
		}

		/// <summary>
		/// The managed array returned is built from the Java array, and the returned local
		/// reference is taken over. The code treats the two arrays as separate, so edits to the
		/// result reach Java only if passed back through SetRequestHeaders.
		/// </summary>
		[global::Android.Runtime.Register ("getRequestHeaders", "()[Lorg/apache/http/Header;", "GetGetRequestHeadersHandler")]
		public virtual unsafe global::Org.Apache.Http.IHeader[] GetRequestHeaders ()
		{
			const string __id = "getRequestHeaders.()[Lorg/apache/http/Header;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Http.IHeader));
		}

		static Delegate cb_handleMessage_Landroid_os_Message_;
		static Delegate GetHandleMessage_Landroid_os_Message_Handler ()
		{
			if (cb_handleMessage_Landroid_os_Message_ == null)
				cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMessage_Landroid_os_Message_);
			return cb_handleMessage_Landroid_os_Message_;
		}

		/// <summary>
		/// Java-side dispatch of handleMessage on a managed subclass lands here and is forwarded to
		/// the C# override with the Message wrapped, not owned.
		/// </summary>
		static void n_HandleMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Message p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.HandleMessage (p0);
		}

		/// <summary>
		/// Protected, so only subclasses call or override it. The base body just forwards the
		/// Message to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("handleMessage", "(Landroid/os/Message;)V", "GetHandleMessage_Landroid_os_Message_Handler")]
		protected virtual unsafe void HandleMessage (global::Android.OS.Message p0)
		{
			const string __id = "handleMessage.(Landroid/os/Message;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_obtainMessage_ILjava_lang_Object_;
		static Delegate GetObtainMessage_ILjava_lang_Object_Handler ()
		{
			if (cb_obtainMessage_ILjava_lang_Object_ == null)
				cb_obtainMessage_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_ObtainMessage_ILjava_lang_Object_);
			return cb_obtainMessage_ILjava_lang_Object_;
		}

		/// <summary>
		/// The int argument crosses unchanged. The object is wrapped without ownership, and the
		/// resulting Message is returned to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_ObtainMessage_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ObtainMessage (p0, p1));
		}

		/// <summary>
		/// Forwards both arguments to Java and wraps the returned Message, taking over its local
		/// reference. A null object is sent as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("obtainMessage", "(ILjava/lang/Object;)Landroid/os/Message;", "GetObtainMessage_ILjava_lang_Object_Handler")]
		protected virtual unsafe global::Android.OS.Message ObtainMessage (int p0, global::Java.Lang.Object p1)
		{
			const string __id = "obtainMessage.(ILjava/lang/Object;)Landroid/os/Message;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.OS.Message> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onCancel;
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
			return cb_onCancel;
		}

		/// <summary>
		/// Routes Java onCancel calls on a managed subclass to the C# override.
		/// </summary>
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCancel ();
		}

		/// <summary>
		/// Default behaviour is the Java class's own onCancel. An override that wants that
		/// behaviour too must call base.
		/// </summary>
		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler")]
		public virtual unsafe void OnCancel ()
		{
			const string __id = "onCancel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// No managed body exists, so every concrete subclass must supply one. Java calls to
		/// onSuccess reach it through n_OnSuccess, declared further down and named here via its
		/// handler.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler")]
		public abstract void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2);

		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_);
			return cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		}

		/// <summary>
		/// Converts the Java header and byte arrays into managed arrays, without owning the Java
		/// ones, and wraps the Throwable before calling the override.
		/// </summary>
		static void n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Throwable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2, p3);
			// After the override returns, its edits to the managed arrays are copied back into the
			// Java arrays, so the Java caller sees the same contents. A null array has nothing to
			// copy.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}

		/// <summary>
		/// Base implementation forwards to Java onFailure. The int, both arrays and the Throwable
		/// are passed in that order, matching the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler")]
		public virtual unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
		{
			const string __id = "onFailure.(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V";
			// The Java arrays are created before the try block so the finally block can always see
			// them.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Changes Java made to its array are copied back into the caller's managed array
				// before the local reference is deleted. Both steps are skipped when the managed
				// array was null.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_onFinish;
		static Delegate GetOnFinishHandler ()
		{
			if (cb_onFinish == null)
				cb_onFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinish);
			return cb_onFinish;
		}

		/// <summary>
		/// Routes Java onFinish calls on a managed subclass to the C# override.
		/// </summary>
		static void n_OnFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFinish ();
		}

		[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler")]
		public virtual unsafe void OnFinish ()
		{
			const string __id = "onFinish.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		static Delegate GetOnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler ()
		{
			if (cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ == null)
				cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_);
			return cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		}

		/// <summary>
		/// Both the handler-interface object and the HTTP response are wrapped from the caller's
		/// references without taking ownership.
		/// </summary>
		static void n_OnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPostProcessResponse (p0, p1);
		}

		/// <summary>
		/// Forwards to Java onPostProcessResponse with null arguments sent as null references;
		/// overrides replace this forwarding.
		/// </summary>
		[global::Android.Runtime.Register ("onPostProcessResponse", "(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V", "GetOnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler")]
		public virtual unsafe void OnPostProcessResponse (global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1)
		{
			const string __id = "onPostProcessResponse.(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		static Delegate GetOnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler ()
		{
			if (cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ == null)
				cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_);
			return cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		}

		/// <summary>
		/// Mirror of the post-process entry point, for onPreProcessResponse.
		/// </summary>
		static void n_OnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPreProcessResponse (p0, p1);
		}

		/// <summary>
		/// Same argument handling as OnPostProcessResponse, but it invokes the Java pre-process
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("onPreProcessResponse", "(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V", "GetOnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler")]
		public virtual unsafe void OnPreProcessResponse (global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1)
		{
			const string __id = "onPreProcessResponse.(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onProgress_II;
		static Delegate GetOnProgress_IIHandler ()
		{
			if (cb_onProgress_II == null)
				cb_onProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnProgress_II);
			return cb_onProgress_II;
		}

		/// <summary>
		/// The two ints reach the override exactly as Java passed them.
		/// </summary>
		static void n_OnProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnProgress (p0, p1);
		}

		/// <summary>
		/// Forwards both ints, in order, to Java onProgress.
		/// </summary>
		[global::Android.Runtime.Register ("onProgress", "(II)V", "GetOnProgress_IIHandler")]
		public virtual unsafe void OnProgress (int p0, int p1)
		{
			const string __id = "onProgress.(II)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onRetry_I;
		static Delegate GetOnRetry_IHandler ()
		{
			if (cb_onRetry_I == null)
				cb_onRetry_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnRetry_I);
			return cb_onRetry_I;
		}

		/// <summary>
		/// Routes Java onRetry calls, with their int argument, to the C# override.
		/// </summary>
		static void n_OnRetry_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRetry (p0);
		}

		/// <summary>
		/// Forwards the single int to Java onRetry.
		/// </summary>
		[global::Android.Runtime.Register ("onRetry", "(I)V", "GetOnRetry_IHandler")]
		public virtual unsafe void OnRetry (int p0)
		{
			const string __id = "onRetry.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onStart;
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Routes Java onStart calls on a managed subclass to the C# override.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}

		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			const string __id = "onStart.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The delegate named by OnSuccess's Register attribute. It is created lazily like the
		/// others.
		/// </summary>
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_arrayB == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_arrayB);
			return cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
		}

		/// <summary>
		/// Converts the arrays like n_OnFailure, calls the subclass's required OnSuccess, then
		/// copies any edits back into the Java arrays.
		/// </summary>
		static void n_OnSuccess_IarrayLorg_apache_http_Header_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnSuccess (p0, p1, p2);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}

		static Delegate cb_postRunnable_Ljava_lang_Runnable_;
		static Delegate GetPostRunnable_Ljava_lang_Runnable_Handler ()
		{
			if (cb_postRunnable_Ljava_lang_Runnable_ == null)
				cb_postRunnable_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostRunnable_Ljava_lang_Runnable_);
			return cb_postRunnable_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the incoming Runnable without owning it and hands it to the possibly overridden
		/// PostRunnable.
		/// </summary>
		static void n_PostRunnable_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PostRunnable (p0);
		}

		/// <summary>
		/// Protected hook. The base body passes the Runnable to the Java implementation, or a null
		/// reference if it is null.
		/// </summary>
		[global::Android.Runtime.Register ("postRunnable", "(Ljava/lang/Runnable;)V", "GetPostRunnable_Ljava_lang_Runnable_Handler")]
		protected virtual unsafe void PostRunnable (global::Java.Lang.IRunnable p0)
		{
			const string __id = "postRunnable.(Ljava/lang/Runnable;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Calls the Java method non-virtually and registers no callback, so this always runs the
		/// Java class's own sendCancelMessage, whatever the runtime type.
		/// </summary>
		[global::Android.Runtime.Register ("sendCancelMessage", "()V", "")]
		public unsafe void SendCancelMessage ()
		{
			const string __id = "sendCancelMessage.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Same array handling as OnFailure, but the call is non-virtual, so the Java class's own
		/// sendFailureMessage always runs.
		/// </summary>
		[global::Android.Runtime.Register ("sendFailureMessage", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "")]
		public unsafe void SendFailureMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
		{
			const string __id = "sendFailureMessage.(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
				// Non-virtual invoke: a Java subclass override of sendFailureMessage would be
				// bypassed here.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release mirror OnFailure and run even if the Java call throws.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Non-virtual call to the Java class's own sendFinishMessage. There is no override hook.
		/// </summary>
		[global::Android.Runtime.Register ("sendFinishMessage", "()V", "")]
		public unsafe void SendFinishMessage ()
		{
			const string __id = "sendFinishMessage.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_sendMessage_Landroid_os_Message_;
		static Delegate GetSendMessage_Landroid_os_Message_Handler ()
		{
			if (cb_sendMessage_Landroid_os_Message_ == null)
				cb_sendMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendMessage_Landroid_os_Message_);
			return cb_sendMessage_Landroid_os_Message_;
		}

		/// <summary>
		/// Unlike most Send* methods, sendMessage is overridable, so Java calls to it on a managed
		/// subclass arrive here.
		/// </summary>
		static void n_SendMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Message p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0);
		}

		/// <summary>
		/// Protected and virtual. The base body forwards the Message, or a null reference, to Java.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Landroid/os/Message;)V", "GetSendMessage_Landroid_os_Message_Handler")]
		protected virtual unsafe void SendMessage (global::Android.OS.Message p0)
		{
			const string __id = "sendMessage.(Landroid/os/Message;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Non-virtual call that passes both ints straight through to the Java class's own
		/// sendProgressMessage.
		/// </summary>
		[global::Android.Runtime.Register ("sendProgressMessage", "(II)V", "")]
		public unsafe void SendProgressMessage (int p0, int p1)
		{
			const string __id = "sendProgressMessage.(II)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_sendResponseMessage_Lorg_apache_http_HttpResponse_;
		static Delegate GetSendResponseMessage_Lorg_apache_http_HttpResponse_Handler ()
		{
			if (cb_sendResponseMessage_Lorg_apache_http_HttpResponse_ == null)
				cb_sendResponseMessage_Lorg_apache_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendResponseMessage_Lorg_apache_http_HttpResponse_);
			return cb_sendResponseMessage_Lorg_apache_http_HttpResponse_;
		}

		/// <summary>
		/// Wraps the caller's HTTP response without ownership and calls the possibly overridden
		/// SendResponseMessage.
		/// </summary>
		static void n_SendResponseMessage_Lorg_apache_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendResponseMessage (p0);
		}

		/// <summary>
		/// Virtual, unlike the other Send* methods, so a subclass may replace how a response is
		/// turned into messages. The base body defers to Java.
		/// </summary>
		[global::Android.Runtime.Register ("sendResponseMessage", "(Lorg/apache/http/HttpResponse;)V", "GetSendResponseMessage_Lorg_apache_http_HttpResponse_Handler")]
		public virtual unsafe void SendResponseMessage (global::Org.Apache.Http.IHttpResponse p0)
		{
			const string __id = "sendResponseMessage.(Lorg/apache/http/HttpResponse;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Non-virtual call passing the int to the Java class's own sendRetryMessage.
		/// </summary>
		[global::Android.Runtime.Register ("sendRetryMessage", "(I)V", "")]
		public unsafe void SendRetryMessage (int p0)
		{
			const string __id = "sendRetryMessage.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Non-virtual call to the Java class's own sendStartMessage.
		/// </summary>
		[global::Android.Runtime.Register ("sendStartMessage", "()V", "")]
		public unsafe void SendStartMessage ()
		{
			const string __id = "sendStartMessage.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Builds Java arrays for the headers and body, calls the Java class's own
		/// sendSuccessMessage non-virtually, and copies back in the finally block as in
		/// SendFailureMessage.
		/// </summary>
		[global::Android.Runtime.Register ("sendSuccessMessage", "(I[Lorg/apache/http/Header;[B)V", "")]
		public unsafe void SendSuccessMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
		{
			const string __id = "sendSuccessMessage.(I[Lorg/apache/http/Header;[B)V";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_setRequestHeaders_arrayLorg_apache_http_Header_;
		static Delegate GetSetRequestHeaders_arrayLorg_apache_http_Header_Handler ()
		{
			if (cb_setRequestHeaders_arrayLorg_apache_http_Header_ == null)
				cb_setRequestHeaders_arrayLorg_apache_http_Header_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestHeaders_arrayLorg_apache_http_Header_);
			return cb_setRequestHeaders_arrayLorg_apache_http_Header_;
		}

		/// <summary>
		/// Converts the Java header array for the managed setter, then copies any changes the
		/// override made back into the caller's Java array.
		/// </summary>
		static void n_SetRequestHeaders_arrayLorg_apache_http_Header_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p0 = (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			__this.SetRequestHeaders (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Request headers live on the Java object, and GetRequestHeaders reads them from there.
		/// </summary>
		[global::Android.Runtime.Register ("setRequestHeaders", "([Lorg/apache/http/Header;)V", "GetSetRequestHeaders_arrayLorg_apache_http_Header_Handler")]
		public virtual unsafe void SetRequestHeaders (global::Org.Apache.Http.IHeader[] p0)
		{
			const string __id = "setRequestHeaders.([Lorg/apache/http/Header;)V";
			// The Java array is a local reference owned here and is released in the finally block.
			// Contents changed by Java are first copied back into the managed array.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
