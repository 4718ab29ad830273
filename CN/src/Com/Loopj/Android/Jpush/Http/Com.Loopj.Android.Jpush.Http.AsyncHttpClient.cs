/*
 * Exposes a Java HTTP client class to C# by marshalling each call across JNI. The public Get and
 * Head overloads and the static GetUrlWithQueryString turn managed arguments into JNI references,
 * then invoke the Java method through the _members accessor, which looks it up by a
 * name-plus-signature id, and wrap the handle that comes back. Each instance overload's Register
 * attribute names a Get…Handler connector, which builds and caches a delegate around a matching
 * static n_… callback. Java enters that callback when it calls the method on an object whose
 * managed subclass overrides it, and the callback converts raw handles back into managed objects
 * and re-enters the virtual C# method. Local references the wrapper creates are released in
 * finally blocks; references received from Java are only borrowed. Header arrays are copied in
 * both directions so element changes made by either side reach the other.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']"
	public partial class AsyncHttpClient : global::Java.Lang.Object {
		/// <summary>
		/// Connector named in the Register attribute of the three-argument Get that takes a Context
		/// first; the runtime calls it when it binds native methods for a managed subclass that
		/// overrides that Get. It returns a delegate, built by JNINativeWrapper.CreateDelegate,
		/// that Java can call as a native function.
		/// </summary>
		static Delegate GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			// The delegate is created once and stored in a static field, so later registrations
			// reuse it and the field keeps it reachable while native code still holds a pointer to
			// it.
			if (cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			// The Func shape has five IntPtr inputs (JNI env, this, three arguments) and one
			// IntPtr result, matching the n_ callback's signature exactly; a mismatch here would
			// fail when the delegate is created.
			return cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Entry point Java uses for this Get overload when a managed override exists. Every
		/// argument arrives as a raw handle owned by the Java call frame, and the returned IntPtr
		/// must be a fresh local reference the JVM can take over.
		/// </summary>
		static IntPtr n_Get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolves the Java receiver to its managed peer; DoNotTransfer leaves the incoming
			// reference to the JVM, which frees it when the native frame returns.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into a managed string; a null handle from Java yields a null
			// string here, which then flows into the managed Get unchanged.
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The response handler is resolved through the interface type, so any Java
			// implementation of the interface can be passed, not only managed ones.
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual Get dispatches to the managed override, and ToLocalJniHandle
			// produces a new local reference for the result so the Java caller receives its own
			// handle rather than the wrapper's.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='get' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("get", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetGet_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Get (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p2)
		{
			// Method id is the Java method name, a dot, then its JNI descriptor; _members uses the
			// whole string to find the Java method, so it must match the Java signature character
			// for character, including the RequestHandle return type after the closing
			// parenthesis.
			const string __id = "get.(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			// The managed string becomes a new Java string held as a local reference; it must be
			// freed below because local reference slots are limited and repeated calls would
			// otherwise accumulate them.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Space for exactly three JNI arguments, one per parameter in the descriptor; the
				// array lives on the stack, so it is gone once the method returns and nothing
				// needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Context becomes IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Virtual invocation: if the Java object's class overrides get, Java's override
				// runs, which can in turn route into a managed override through the n_ callback
				// above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so no
				// separate delete is needed; a null Java result gives a null RequestHandle.
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is never leaked on
				// the failure path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the five-argument Get that also takes a header array and request
		/// parameters; same caching pattern as the first connector, with a seven-input Func for
		/// env, this and five arguments.
		/// </summary>
		static Delegate GetGet_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed path for the header-array Get. Besides converting each argument, it must
		/// copy any changes the managed override made to the header array back into the Java array
		/// the caller passed.
		/// </summary>
		static IntPtr n_Get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed IHeader array from the Java array's elements; it is a
			// copy, so writes to it are invisible to Java until copied back below.
			var p2 = (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestParams> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The result handle is taken before the copy-back so the copy can run after the
			// managed call without re-invoking anything.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2, p3, p4));
			// When Java passed no array there is nothing to copy into, so the copy-back is
			// skipped; otherwise each element of the managed array is written back into the Java
			// array in order.
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (p2, native_p2);
			// Returns the local reference made by ToLocalJniHandle; the JVM takes ownership once
			// the native method returns.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='get' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.Header[]'] and parameter[4][@type='com.loopj.android.jpush.http.RequestParams'] and parameter[5][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("get", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetGet_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Get (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHeader[] p2, global::Com.Loopj.Android.Jpush.Http.RequestParams p3, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p4)
		{
			// Descriptor parameter "[Lorg/apache/http/Header;" is the JNI form of an array of
			// Header, which is why the managed parameter is IHeader[] and the argument needs an
			// array conversion.
			const string __id = "get.(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			// Two local references are created here, one for the string and one for the array, and
			// both are released in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// NewArray copies the managed headers into a new Java array; Java code then works on
			// that array, not on the managed one.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p2);
			try {
				// Five slots, one per Java parameter; slot order must follow the descriptor,
				// Context, String, Header[], RequestParams, handler, because JNI matches arguments
				// by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The array handle is passed as is; a null managed array is not dereferenced here
				// and reaches Java through whatever handle NewArray returned.
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Dispatches virtually to the Java get, the same as the three-argument overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned handle, taking over the local reference so the wrapper owns
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup order: the string reference is dropped first, then the array is copied
				// back before its reference is deleted, since copying needs a live handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Guard matches the null case: with no managed array there is neither a
				// destination for the copy nor a meaningful reference to free.
				if (p2 != null) {
					// Copies elements from the Java array into the caller's managed array, so if
					// Java replaced a header, for example slot 0, the caller sees the new object
					// at index 0 after the call.
					global::Android.Runtime.JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p2, p2);
					// Deleted only after CopyArray; reversing these two lines would read from a
					// freed reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Connector for the Get overload that takes only a string, request parameters and a
		/// response handler, with no Context; five-input Func for env, this and three arguments.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Get_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Same Java-to-managed conversion as the Context variant, shifted by one slot: the first
		/// argument here is the string.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks Get(string, RequestParams, IResponseHandlerInterface)
			// from the converted argument types, so the managed override of this exact overload
			// runs.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='get' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.jpush.http.RequestParams'] and parameter[3][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("get", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetGet_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Get (string p0, global::Com.Loopj.Android.Jpush.Http.RequestParams p1, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p2)
		{
			// Descriptor begins with Ljava/lang/String; rather than a Context, which is what keeps
			// this overload distinct on the Java side from the Context-first one with the same
			// argument count.
			const string __id = "get.(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			// Only the string needs a new reference; the other arguments are existing Java objects
			// passed by their current handles.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The string goes in slot 0 here, unlike the Context variants where it sits in
				// slot 1.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes the Java get virtually on this object and returns its RequestHandle
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference whether the call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for the two-argument Get taking a string and a response handler; four-input
		/// Func for env, this and two arguments.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Get_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_get_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed callback for the two-argument Get; it has the fewest conversions, one
		/// string and one interface reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Re-enters the managed two-argument Get, which may be overridden, and converts its
			// result to a local reference for Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("get", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetGet_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Get (string p0, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p1)
		{
			// Descriptor with two parameters; it must stay paired with the two-element argument
			// array below.
			const string __id = "get.(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			// Java string created from the managed one; freed in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Two slots, one for the string handle and one for the handler handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null handler is sent as IntPtr.Zero, so Java receives null; this wrapper does
				// not reject it.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual object-returning call; the Java override, if any, decides what
				// RequestHandle comes back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the only local reference this overload created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='getUrlWithQueryString' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.loopj.android.jpush.http.RequestParams']]"
		[Register ("getUrlWithQueryString", "(ZLjava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;)Ljava/lang/String;", "")]
		public static unsafe string GetUrlWithQueryString (bool p0, string p1, global::Com.Loopj.Android.Jpush.Http.RequestParams p2)
		{
			// Static method with descriptor "(ZLjava/lang/String;…)": Z is the JNI code for
			// boolean, so the bool travels as a primitive without any reference handling. The
			// empty connector in Register means no callback exists and managed code cannot
			// override it.
			const string __id = "getUrlWithQueryString.(ZLjava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;)Ljava/lang/String;";

			// The string argument is the only reference this method allocates.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The bool is stored directly in the argument slot, with no conversion or cleanup.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// StaticMethods calls the class method without a receiver object, so no instance
				// state is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the returned Java string into a managed string and, with
				// TransferLocalRef, frees the returned local reference; a null Java result yields
				// a null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string after the call, including when the Java method throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the four-argument Head with Context, string, request parameters and
		/// handler; six-input Func for env, this and four arguments.
		/// </summary>
		static Delegate GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed callback for the four-argument Head; converts four borrowed handles and
		/// calls the virtual Head.
		/// </summary>
		static IntPtr n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed Head override runs here, and its RequestHandle result is returned to
			// Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Head (p0, p1, p2, p3));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='head' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.loopj.android.jpush.http.RequestParams'] and parameter[4][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Head (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Jpush.Http.RequestParams p2, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p3)
		{
			// Same descriptor as the matching Get except for the method name, so the id prefix
			// "head." alone keeps the two Java methods apart.
			const string __id = "head.(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			// String argument converted to a Java local reference.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Virtual call to the Java head method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// String reference freed on both the success and exception paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the three-argument Head with Context, string and handler; five-input Func.
		/// </summary>
		static Delegate GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Callback for the three-argument Head; the order of conversions follows the Java
		/// parameter order.
		/// </summary>
		static IntPtr n_Head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed three-argument Head and hands its result back to Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Head (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='head' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("head", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetHead_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Head (global::Android.Content.Context p0, string p1, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p2)
		{
			// Three-parameter head descriptor with Context first, paired with the three-slot
			// argument array below.
			const string __id = "head.(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes the Java head virtually and wraps the returned reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the five-argument Head carrying a header array; same caching as the other
		/// connectors, seven-input Func.
		/// </summary>
		static Delegate GetHead_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Java-to-managed callback for the header-array Head; mirrors the header-array Get
		/// callback, including the copy-back of header elements after the managed call.
		/// </summary>
		static IntPtr n_Head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Builds a managed copy of the Java header array, so the managed override sees the
			// headers but edits only its copy until the copy-back runs.
			var p2 = (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestParams> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Head (p0, p1, p2, p3, p4));
			// Writes the managed header elements back into the Java array, so changes made by the
			// override reach the Java caller; skipped when Java passed null.
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (p2, native_p2);
			// Returns the result reference created before the copy-back.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='head' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.Header[]'] and parameter[4][@type='com.loopj.android.jpush.http.RequestParams'] and parameter[5][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("head", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetHead_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Head (global::Android.Content.Context p0, string p1, global::Org.Apache.Http.IHeader[] p2, global::Com.Loopj.Android.Jpush.Http.RequestParams p3, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p4)
		{
			// Descriptor includes the header array parameter; slot order in the argument array
			// must match it.
			const string __id = "head.(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Managed headers are copied into a new Java array; Java-side edits stay there until
			// copied back in the finally block.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray<global::Org.Apache.Http.IHeader> (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Slot 2 carries the array handle, matching the third descriptor parameter.
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// With a null array there is nothing to copy back or delete.
				if (p2 != null) {
					// Copy back first, while the Java array reference is still valid, then delete
					// it; Java's changes to elements become visible in the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Connector for the Head overload with string, request parameters and handler and no
		/// Context; five-input Func.
		/// </summary>
		static Delegate GetHead_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler ()
		{
			if (cb_head_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
				cb_head_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Head_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_));
			return cb_head_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
		}

		/// <summary>
		/// Callback for the Context-less three-argument Head; the string arrives in the first
		/// argument slot.
		/// </summary>
		static IntPtr n_Head_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Head(string, RequestParams, IResponseHandlerInterface) override
			// and returns its result reference to Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Head (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='head' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.jpush.http.RequestParams'] and parameter[3][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("head", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetHead_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Head (string p0, global::Com.Loopj.Android.Jpush.Http.RequestParams p1, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p2)
		{
			// Context-less head descriptor; it differs from the Context-first three-argument head
			// only in its first parameter type.
			const string __id = "head.(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";

			// The string argument gets a new local reference, released below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Virtual call into Java head; the returned RequestHandle wrapper takes ownership
				// of the result reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Final cleanup of the string reference, run whether the Java call succeeded or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
