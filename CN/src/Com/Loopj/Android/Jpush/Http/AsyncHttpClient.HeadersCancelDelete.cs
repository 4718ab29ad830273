/*
 * Exposes a Java HTTP client object to C# by forwarding each member across JNI. Managed calls pack
 * their arguments into a stack-allocated JniArgumentValue buffer and invoke the Java method named
 * by a "name.signature" key. Static n_ callbacks let Java reach managed overrides of the virtual
 * members, and each overridable member pairs a Register attribute with a Get...Handler method that
 * builds and caches the delegate for its callback. Strings and header arrays become JNI local
 * references before a call and are released in a finally block, with array contents copied back
 * after the call. Returned Java objects are wrapped with TransferLocalRef so the wrapper takes
 * over the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {

	public partial class AsyncHttpClient : global::Java.Lang.Object {

		/// <summary>
		/// Returns the delegate Java uses to reach a managed override of setTimeout; the Register
		/// attribute on the Timeout setter names this method. The delegate is built on first
		/// request, wrapped by JNINativeWrapper, and stored in cb_setTimeout_I. Later lookups reuse
		/// it, and the static field keeps it reachable while Java may still call it.
		/// </summary>
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetTimeout_I));
			return cb_setTimeout_I;
		}

		/// <summary>
		/// Java calls this when setTimeout runs on an object whose managed type overrides Timeout.
		/// It resolves the managed peer for native__this and forwards the int to the property
		/// setter.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves the JNI reference owned by the calling Java frame. The
			// null-forgiving operator treats the peer lookup as non-null because Java invokes this
			// on its own instance.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Timeout = p0;
		}

		/// <summary>
		/// Both accessors go straight to the Java getTimeout and setTimeout methods. No value is
		/// kept on the managed side, so every read or write crosses JNI.
		/// </summary>
		public virtual unsafe int Timeout {
			[global::Android.Runtime.Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				const string __id = "getTimeout.()I";
				// A null argument pointer is passed because getTimeout takes no parameters.
				// InvokeVirtualInt32Method dispatches virtually, so a Java subclass override of
				// getTimeout is the one that runs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				// One slot holds the int. For example, setting Timeout = 10000 packs 10000 into
				// __args[0] and calls setTimeout(int) once. The stack buffer only has to outlive
				// the synchronous call, which it does.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setTimeout.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for addHeader, built and cached the same way as the setTimeout one but in its
		/// own field. The Action has four IntPtr parameters: the environment, the instance and the
		/// two string references.
		/// </summary>
		static Delegate GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addHeader_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_AddHeader_Ljava_lang_String_Ljava_lang_String_));
			return cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java string references to managed strings before calling AddHeader, so an
		/// override receives ordinary .NET strings. The Java strings stay owned by the caller and
		/// are not released here.
		/// </summary>
		static void n_AddHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddHeader (p0, p1);
		}

		[global::Android.Runtime.Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddHeader (string? p0, string? p1)
		{
			// Each NewString call creates a JNI local reference to a new Java string. Both
			// references are freed in the finally block, even when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key joins the Java method name and its JNI signature.
				// (Ljava/lang/String;Ljava/lang/String;)V means two String arguments and a void
				// result, which must match the Java declaration for the lookup to succeed.
				const string __id = "addHeader.(Ljava/lang/String;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing the local references here keeps them from piling up in the thread's
				// JNI local reference table across repeated AddHeader calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static Java methods cannot be overridden from C#, so the Register attribute names no
		/// handler and there is no n_ callback. The call goes directly through StaticMethods.
		/// </summary>
		[global::Android.Runtime.Register ("allowRetryExceptionClass", "(Ljava/lang/Class;)V", "")]
		public static unsafe void AllowRetryExceptionClass (global::Java.Lang.Class? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Class is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's existing handle is passed as is, so there is no reference to release
			// afterward.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "allowRetryExceptionClass.(Ljava/lang/Class;)V";
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("blockRetryExceptionClass", "(Ljava/lang/Class;)V", "")]
		public static unsafe void BlockRetryExceptionClass (global::Java.Lang.Class? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Marshaled exactly like AllowRetryExceptionClass; only the Java method key differs.
			const string __id = "blockRetryExceptionClass.(Ljava/lang/Class;)V";
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Connector for cancelAllRequests, cached in cb_cancelAllRequests_Z on first use.
		/// </summary>
		static Delegate GetCancelAllRequests_ZHandler ()
		{
			if (cb_cancelAllRequests_Z == null)
				cb_cancelAllRequests_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_CancelAllRequests_Z));
			return cb_cancelAllRequests_Z;
		}

		/// <summary>
		/// A Java boolean arrives as a C# bool, so the argument is forwarded without conversion.
		/// </summary>
		static void n_CancelAllRequests_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAllRequests (p0);
		}

		[global::Android.Runtime.Register ("cancelAllRequests", "(Z)V", "GetCancelAllRequests_ZHandler")]
		public virtual unsafe void CancelAllRequests (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// In the signature (Z)V, Z is the JNI code for boolean and V for void, so one boolean
			// slot is enough.
			__args [0] = new JniArgumentValue (p0);
			const string __id = "cancelAllRequests.(Z)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for cancelRequests; its Action carries one object reference and one bool after
		/// the environment and instance.
		/// </summary>
		static Delegate GetCancelRequests_Landroid_content_Context_ZHandler ()
		{
			if (cb_cancelRequests_Landroid_content_Context_Z == null)
				cb_cancelRequests_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, bool> (n_CancelRequests_Landroid_content_Context_Z));
			return cb_cancelRequests_Landroid_content_Context_Z;
		}

		static void n_CancelRequests_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, p0 is left nullable, so a null Context from Java reaches
			// CancelRequests as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequests (p0, p1);
		}

		[global::Android.Runtime.Register ("cancelRequests", "(Landroid/content/Context;Z)V", "GetCancelRequests_Landroid_content_Context_ZHandler")]
		public virtual unsafe void CancelRequests (global::Android.Content.Context? p0, bool p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order must follow the signature (Landroid/content/Context;Z)V: the Context
			// handle first, then the boolean.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			const string __id = "cancelRequests.(Landroid/content/Context;Z)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for clearBasicAuth, cached like the others so the runtime can bind a managed
		/// override.
		/// </summary>
		static Delegate GetClearBasicAuthHandler ()
		{
			if (cb_clearBasicAuth == null)
				cb_clearBasicAuth = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ClearBasicAuth));
			return cb_clearBasicAuth;
		}

		static void n_ClearBasicAuth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearBasicAuth ();
		}

		/// <summary>
		/// The Obsolete attribute only makes C# callers get a warning; the call is still forwarded
		/// to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("clearBasicAuth", "()V", "GetClearBasicAuthHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void ClearBasicAuth ()
		{
			const string __id = "clearBasicAuth.()V";
			// No arguments, so a null buffer is passed to the void invocation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for clearCredentialsProvider, cached in its own static field.
		/// </summary>
		static Delegate GetClearCredentialsProviderHandler ()
		{
			if (cb_clearCredentialsProvider == null)
				cb_clearCredentialsProvider = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ClearCredentialsProvider));
			return cb_clearCredentialsProvider;
		}

		static void n_ClearCredentialsProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCredentialsProvider ();
		}

		[global::Android.Runtime.Register ("clearCredentialsProvider", "()V", "GetClearCredentialsProviderHandler")]
		public virtual unsafe void ClearCredentialsProvider ()
		{
			// The signature ()V means no parameters and no result.
			const string __id = "clearCredentialsProvider.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Each Delete overload needs its own delegate and field because the callback shapes
		/// differ. This one takes three object references and returns an IntPtr, which gives a Func
		/// with five IntPtr inputs.
		/// </summary>
		static Delegate GetDelete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Hands the managed Delete result back to Java as a new local reference through
		/// ToLocalJniHandle. A null RequestHandle becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_Delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delete (p0, p1, p2));
		}

		[global::Android.Runtime.Register ("delete", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetDelete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle? Delete (global::Android.Content.Context? p0, string? p1, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface? p2)
		{
			// Only the URL string needs a new JNI reference; the Context and handler already have
			// handles of their own.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				const string __id = "delete.(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";
				// InvokeVirtualObjectMethod returns a local reference to the Java RequestHandle,
				// or a null reference if Java returned null.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper take over and release that local reference,
				// so it is not deleted in the finally block. A null result yields a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the five-argument delete that adds a Header array and RequestParams.
		/// </summary>
		static Delegate GetDelete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		static IntPtr n_Delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java Header array into a new managed IHeader[]. Changes the
			// override makes to its elements reach Java only through the copy-back below.
			var p2 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestParams> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The return handle is produced first. The array is copied back afterward, so Java
			// sees both the result and any element changes Delete made.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Delete (p0, p1, p2, p3, p4));
			// A null Java array stays null here, so there is nothing to copy back.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		[global::Android.Runtime.Register ("delete", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetDelete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle? Delete (global::Android.Content.Context? p0, string? p1, global::Org.Apache.Http.IHeader []? p2, global::Com.Loopj.Android.Jpush.Http.RequestParams? p3, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface? p4)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// NewArray builds a fresh Java array holding the managed headers. Because it is a copy
			// rather than a view, the finally block copies its contents back into p2.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				const string __id = "delete.(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";
				// The signature's [Lorg/apache/http/Header; marks the third argument as a Java
				// array of Header, passed through the native_p2 slot.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Copy-back and release happen only for a non-null array, because a null p2
				// produced no Java array. With two headers, any element Java replaced during the
				// call is written into p2[0] or p2[1]. The copy must come before DeleteLocalRef,
				// since the handle is invalid afterward.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Connector for the four-argument delete with headers but no RequestParams.
		/// </summary>
		static Delegate GetDelete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		static IntPtr n_Delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Same array handling as the five-argument callback: the Java array is copied into
			// managed form now and written back after Delete returns.
			var p2 = (global::Org.Apache.Http.IHeader[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Delete (p0, p1, p2, p3));
			// Writes any element changes back into the caller's Java array; skipped when Java
			// passed null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		[global::Android.Runtime.Register ("delete", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetDelete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle? Delete (global::Android.Content.Context? p0, string? p1, global::Org.Apache.Http.IHeader []? p2, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface? p3)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// The managed headers are copied into a new Java array, which the finally block
			// mirrors back into p2 and then releases.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				const string __id = "delete.(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";
				// Java picks this overload by its exact signature, which lacks the RequestParams
				// argument of the five-argument form.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// The guard matches the five-argument overload: with no managed array there is no
				// Java array to read from or free.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Connector for the shortest delete form, which takes a URL and a response handler and no
		/// Context.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_delete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_delete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Delete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_delete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		static IntPtr n_Delete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The URL is the first argument here because this overload has no Context parameter.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delete (p0, p1));
		}

		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetDelete_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle? Delete (string? p0, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface? p1)
		{
			// Only the URL string gets a new local reference; the handler's existing handle is
			// passed directly.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "delete.(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper owns the returned reference through TransferLocalRef, so only
				// native_p0 is released below.
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static, so there is no connector or callback. The entity handle is passed directly, or
		/// IntPtr.Zero for null.
		/// </summary>
		[global::Android.Runtime.Register ("endEntityViaReflection", "(Lorg/apache/http/HttpEntity;)V", "")]
		public static unsafe void EndEntityViaReflection (global::Org.Apache.Http.IHttpEntity? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "endEntityViaReflection.(Lorg/apache/http/HttpEntity;)V";
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Connector for get with a Context, URL, RequestParams and handler; its Func has six
		/// IntPtr inputs and an IntPtr result.
		/// </summary>
		static Delegate GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Converts each Java argument to its managed wrapper without taking ownership, calls Get,
		/// and hands the RequestHandle back as a new local reference.
		/// </summary>
		static IntPtr n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2, p3));
		}

		[global::Android.Runtime.Register ("get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle? Get (global::Android.Content.Context? p0, string? p1, global::Com.Loopj.Android.Jpush.Http.RequestParams? p2, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface? p3)
		{
			// Only the URL string is created here; the other three arguments use handles their
			// wrappers already hold.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				const string __id = "get.(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";
				// Dispatches virtually to the Java get method, so a Java subclass override runs.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is freed even if Java throws. The returned object's
				// reference is owned by its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
