/*
 * Lets managed code call a Java object that implements
 * com.loopj.android.jpush.http.ResponseHandlerInterface, and lets Java calls be forwarded to a
 * managed implementation of IResponseHandlerInterface. The constructor checks that the handle is
 * an instance of the interface and keeps a global reference to the object's runtime class. Each
 * managed member looks up its Java method ID against that class the first time it is used, packs
 * its arguments into a stack JValue array and calls through JNIEnv. In the other direction, each
 * Get…Handler method builds and caches a delegate over a static n_ method, which finds the managed
 * object behind the incoming handle and calls the matching member on it. Array arguments are
 * copied back after each call in both directions, so the caller's array ends up with the callee's
 * changes.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Jpush.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']"
	[Register ("com/loopj/android/jpush/http/ResponseHandlerInterface", DoNotGenerateAcw=true)]
	internal class IResponseHandlerInterfaceInvoker : global::Java.Lang.Object, IResponseHandlerInterface {

		/// <summary>
		/// Peer-member table keyed to the interface's JNI name and shared by all instances;
		/// java_class_ref and JniPeerMembers both read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/loopj/android/jpush/http/ResponseHandlerInterface", typeof (IResponseHandlerInterfaceInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of check;
		/// method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static table rather than a per-instance one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete runtime class held in class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed peer type recorded in the shared member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: it is
		/// set in the constructor and released and zeroed in Dispose. Every method-ID lookup below
		/// resolves against it, so members must not be called after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves or wraps a raw handle as IResponseHandlerInterface; transfer decides whether
		/// the wrapper takes over the incoming reference. It hides the base GetObject, so callers
		/// get the interface type.
		/// </summary>
		public static new IResponseHandlerInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IResponseHandlerInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle whose object does not
		/// implement the interface is rejected before the base class wraps it. The exception
		/// message names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.loopj.android.jpush.http.ResponseHandlerInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposes the object handle, then
		/// zeroes the field so a repeated Dispose does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor has already set Handle by the time the body runs, which the class
		/// lookup needs.
		/// </summary>
		public IResponseHandlerInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame; it is promoted to a global reference so class_ref stays usable for later
			// calls, and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getRequestURI call; the static field keeps it
		/// reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getRequestURI;
#pragma warning disable 0169
		static Delegate GetGetRequestURIHandler ()
		{
			// Created on first request; later calls return the same delegate instance.
			if (cb_getRequestURI == null)
				cb_getRequestURI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestURI);
			return cb_getRequestURI;
		}

		/// <summary>
		/// Entry point called with the JNI environment and the Java object's handle. DoNotTransfer
		/// leaves that reference owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetRequestURI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URI's handle is converted into a new local reference, which is what a native
			// method hands back to Java.
			return JNIEnv.ToLocalJniHandle (__this.RequestURI);
		}
#pragma warning restore 0169

		static Delegate cb_setRequestURI_Ljava_net_URI_;
#pragma warning disable 0169
		static Delegate GetSetRequestURI_Ljava_net_URI_Handler ()
		{
			if (cb_setRequestURI_Ljava_net_URI_ == null)
				cb_setRequestURI_Ljava_net_URI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestURI_Ljava_net_URI_);
			return cb_setRequestURI_Ljava_net_URI_;
		}

		/// <summary>
		/// Forwards a Java setRequestURI call; the URI argument is wrapped without taking over its
		/// reference.
		/// </summary>
		static void n_SetRequestURI_Ljava_net_URI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URI p0 = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestURI = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance; zero means not yet looked up. They resolve against
		/// class_ref, the object's concrete class.
		/// </summary>
		IntPtr id_getRequestURI;
		IntPtr id_setRequestURI_Ljava_net_URI_;
		public unsafe global::Java.Net.URI RequestURI {
			get {
				if (id_getRequestURI == IntPtr.Zero)
					id_getRequestURI = JNIEnv.GetMethodID (class_ref, "getRequestURI", "()Ljava/net/URI;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so it is released once it has been wrapped.
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (JNIEnv.CallObjectMethod  (Handle, id_getRequestURI), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setRequestURI_Ljava_net_URI_ == IntPtr.Zero)
					id_setRequestURI_Ljava_net_URI_ = JNIEnv.GetMethodID (class_ref, "setRequestURI", "(Ljava/net/URI;)V");
				JValue* __args = stackalloc JValue [1];
				// A null URI is passed as a zero handle, which Java receives as null.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setRequestURI_Ljava_net_URI_, __args);
			}
		}

		static Delegate cb_getUseSynchronousMode;
#pragma warning disable 0169
		static Delegate GetGetUseSynchronousModeHandler ()
		{
			if (cb_getUseSynchronousMode == null)
				cb_getUseSynchronousMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseSynchronousMode);
			return cb_getUseSynchronousMode;
		}

		/// <summary>
		/// Forwards a Java getUseSynchronousMode call; the bool result goes back directly with no
		/// reference handling.
		/// </summary>
		static bool n_GetUseSynchronousMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseSynchronousMode;
		}
#pragma warning restore 0169

		static Delegate cb_setUseSynchronousMode_Z;
#pragma warning disable 0169
		static Delegate GetSetUseSynchronousMode_ZHandler ()
		{
			if (cb_setUseSynchronousMode_Z == null)
				cb_setUseSynchronousMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseSynchronousMode_Z);
			return cb_setUseSynchronousMode_Z;
		}

		/// <summary>
		/// Forwards the flag to the managed setter unchanged.
		/// </summary>
		static void n_SetUseSynchronousMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseSynchronousMode = p0;
		}
#pragma warning restore 0169

		IntPtr id_getUseSynchronousMode;
		IntPtr id_setUseSynchronousMode_Z;
		public unsafe bool UseSynchronousMode {
			get {
				if (id_getUseSynchronousMode == IntPtr.Zero)
					id_getUseSynchronousMode = JNIEnv.GetMethodID (class_ref, "getUseSynchronousMode", "()Z");
				// The "()Z" signature makes this a boolean call, so the result needs no reference
				// handling.
				return JNIEnv.CallBooleanMethod (Handle, id_getUseSynchronousMode);
			}
			set {
				if (id_setUseSynchronousMode_Z == IntPtr.Zero)
					id_setUseSynchronousMode_Z = JNIEnv.GetMethodID (class_ref, "setUseSynchronousMode", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The managed bool is packed as a JNI boolean argument for the "(Z)V" setter.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setUseSynchronousMode_Z, __args);
			}
		}

		static Delegate cb_getRequestHeaders;
#pragma warning disable 0169
		static Delegate GetGetRequestHeadersHandler ()
		{
			if (cb_getRequestHeaders == null)
				cb_getRequestHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestHeaders);
			return cb_getRequestHeaders;
		}

		/// <summary>
		/// Forwards a Java getRequestHeaders call.
		/// </summary>
		static IntPtr n_GetRequestHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a fresh Java Header array from the managed result and returns its
			// handle to Java.
			return JNIEnv.NewArray (__this.GetRequestHeaders ());
		}
#pragma warning restore 0169

		IntPtr id_getRequestHeaders;
		public unsafe global::Org.Apache.Http.IHeader[] GetRequestHeaders ()
		{
			if (id_getRequestHeaders == IntPtr.Zero)
				id_getRequestHeaders = JNIEnv.GetMethodID (class_ref, "getRequestHeaders", "()[Lorg/apache/http/Header;");
			// The returned Java array is copied into a new managed IHeader[], and its local
			// reference is released through TransferLocalRef. Later changes to that managed array
			// do not reach the Java side.
			return (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getRequestHeaders), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Http.IHeader));
		}

		static Delegate cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetOnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler ()
		{
			if (cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ == null)
				cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_);
			return cb_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		}

		/// <summary>
		/// Forwards onPostProcessResponse from Java: the receiver and both arguments are wrapped
		/// with DoNotTransfer, since their references stay with the JNI caller.
		/// </summary>
		static void n_OnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPostProcessResponse (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		/// <summary>
		/// Calls the Java onPostProcessResponse with two arguments; either may be null and is then
		/// passed as a zero handle.
		/// </summary>
		public unsafe void OnPostProcessResponse (global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1)
		{
			if (id_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ == IntPtr.Zero)
				id_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onPostProcessResponse", "(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_, __args);
		}

		static Delegate cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetOnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler ()
		{
			if (cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ == null)
				cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_);
			return cb_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		}

		/// <summary>
		/// Same forwarding as the post-process callback, for onPreProcessResponse.
		/// </summary>
		static void n_OnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPreProcessResponse (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_;
		/// <summary>
		/// Calls the Java onPreProcessResponse; argument order follows the JNI signature, the
		/// handler first and then the HTTP response.
		/// </summary>
		public unsafe void OnPreProcessResponse (global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1)
		{
			if (id_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ == IntPtr.Zero)
				id_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onPreProcessResponse", "(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_, __args);
		}

		static Delegate cb_sendCancelMessage;
#pragma warning disable 0169
		static Delegate GetSendCancelMessageHandler ()
		{
			if (cb_sendCancelMessage == null)
				cb_sendCancelMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendCancelMessage);
			return cb_sendCancelMessage;
		}

		/// <summary>
		/// Forwards a no-argument Java sendCancelMessage to the managed object.
		/// </summary>
		static void n_SendCancelMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendCancelMessage ();
		}
#pragma warning restore 0169

		IntPtr id_sendCancelMessage;
		/// <summary>
		/// No arguments, so no JValue array is needed.
		/// </summary>
		public void SendCancelMessage ()
		{
			if (id_sendCancelMessage == IntPtr.Zero)
				id_sendCancelMessage = JNIEnv.GetMethodID (class_ref, "sendCancelMessage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sendCancelMessage);
		}

		static Delegate cb_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetSendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler ()
		{
			if (cb_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == null)
				cb_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_SendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_);
			return cb_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		}

		/// <summary>
		/// The header and byte arrays come in as Java array handles; GetArray copies each into a
		/// new managed array, leaving the Java references with the caller.
		/// </summary>
		static void n_SendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Throwable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Runs the managed handler before the copy-back below, so any changes it makes to p1
			// or p2 are written into the original Java arrays. For example, a handler that
			// overwrites p2[0] changes byte 0 of the caller's Java array.
			__this.SendFailureMessage (p0, p1, p2, p3);
			// Copy-back is skipped when a conversion gave null, so there is no Java array to write
			// into.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
		/// <summary>
		/// Calls the Java sendFailureMessage; the int goes by value, both arrays as temporary Java
		/// copies, and the Throwable as its handle or zero for null.
		/// </summary>
		public unsafe void SendFailureMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
		{
			if (id_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ == IntPtr.Zero)
				id_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "sendFailureMessage", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V");
			// Creates Java copies of the managed arrays; for a two-header p1 this is a new
			// two-element Java Header array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_, __args);
			// After the call, whatever the Java side wrote into the temporary arrays is copied
			// back into p1 and p2, and then their local references are freed. Both steps are
			// skipped for a null array.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_sendFinishMessage;
#pragma warning disable 0169
		static Delegate GetSendFinishMessageHandler ()
		{
			if (cb_sendFinishMessage == null)
				cb_sendFinishMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendFinishMessage);
			return cb_sendFinishMessage;
		}

		/// <summary>
		/// Forwards a no-argument Java sendFinishMessage to the managed object.
		/// </summary>
		static void n_SendFinishMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendFinishMessage ();
		}
#pragma warning restore 0169

		IntPtr id_sendFinishMessage;
		/// <summary>
		/// Parameterless call; the method ID is looked up once per instance and then reused.
		/// </summary>
		public void SendFinishMessage ()
		{
			if (id_sendFinishMessage == IntPtr.Zero)
				id_sendFinishMessage = JNIEnv.GetMethodID (class_ref, "sendFinishMessage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sendFinishMessage);
		}

		static Delegate cb_sendProgressMessage_II;
#pragma warning disable 0169
		static Delegate GetSendProgressMessage_IIHandler ()
		{
			if (cb_sendProgressMessage_II == null)
				cb_sendProgressMessage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SendProgressMessage_II);
			return cb_sendProgressMessage_II;
		}

		/// <summary>
		/// Both ints arrive by value in Java argument order and are passed straight through.
		/// </summary>
		static void n_SendProgressMessage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendProgressMessage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_sendProgressMessage_II;
		/// <summary>
		/// The two ints are packed in the order p0, p1 to match the "(II)V" signature.
		/// </summary>
		public unsafe void SendProgressMessage (int p0, int p1)
		{
			if (id_sendProgressMessage_II == IntPtr.Zero)
				id_sendProgressMessage_II = JNIEnv.GetMethodID (class_ref, "sendProgressMessage", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_sendProgressMessage_II, __args);
		}

		static Delegate cb_sendResponseMessage_Lorg_apache_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetSendResponseMessage_Lorg_apache_http_HttpResponse_Handler ()
		{
			if (cb_sendResponseMessage_Lorg_apache_http_HttpResponse_ == null)
				cb_sendResponseMessage_Lorg_apache_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendResponseMessage_Lorg_apache_http_HttpResponse_);
			return cb_sendResponseMessage_Lorg_apache_http_HttpResponse_;
		}

		/// <summary>
		/// Wraps the Java HttpResponse without taking ownership, then forwards it.
		/// </summary>
		static void n_SendResponseMessage_Lorg_apache_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendResponseMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendResponseMessage_Lorg_apache_http_HttpResponse_;
		/// <summary>
		/// Calls the Java sendResponseMessage; a null response is passed as a zero handle.
		/// </summary>
		public unsafe void SendResponseMessage (global::Org.Apache.Http.IHttpResponse p0)
		{
			if (id_sendResponseMessage_Lorg_apache_http_HttpResponse_ == IntPtr.Zero)
				id_sendResponseMessage_Lorg_apache_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "sendResponseMessage", "(Lorg/apache/http/HttpResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendResponseMessage_Lorg_apache_http_HttpResponse_, __args);
		}

		static Delegate cb_sendRetryMessage_I;
#pragma warning disable 0169
		static Delegate GetSendRetryMessage_IHandler ()
		{
			if (cb_sendRetryMessage_I == null)
				cb_sendRetryMessage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SendRetryMessage_I);
			return cb_sendRetryMessage_I;
		}

		/// <summary>
		/// Forwards the int argument of a Java sendRetryMessage unchanged.
		/// </summary>
		static void n_SendRetryMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendRetryMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendRetryMessage_I;
		/// <summary>
		/// Single int argument packed into a one-element JValue array for "(I)V".
		/// </summary>
		public unsafe void SendRetryMessage (int p0)
		{
			if (id_sendRetryMessage_I == IntPtr.Zero)
				id_sendRetryMessage_I = JNIEnv.GetMethodID (class_ref, "sendRetryMessage", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_sendRetryMessage_I, __args);
		}

		static Delegate cb_sendStartMessage;
#pragma warning disable 0169
		static Delegate GetSendStartMessageHandler ()
		{
			if (cb_sendStartMessage == null)
				cb_sendStartMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendStartMessage);
			return cb_sendStartMessage;
		}

		/// <summary>
		/// Forwards a no-argument Java sendStartMessage to the managed object.
		/// </summary>
		static void n_SendStartMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendStartMessage ();
		}
#pragma warning restore 0169

		IntPtr id_sendStartMessage;
		public void SendStartMessage ()
		{
			if (id_sendStartMessage == IntPtr.Zero)
				id_sendStartMessage = JNIEnv.GetMethodID (class_ref, "sendStartMessage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sendStartMessage);
		}

		static Delegate cb_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB;
#pragma warning disable 0169
		static Delegate GetSendSuccessMessage_IarrayLorg_apache_http_Header_arrayBHandler ()
		{
			if (cb_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB == null)
				cb_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SendSuccessMessage_IarrayLorg_apache_http_Header_arrayB);
			return cb_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB;
		}

		/// <summary>
		/// Same pattern as the failure callback without the Throwable: both arrays are converted to
		/// managed copies, the handler runs, and then any changes are copied back into the Java
		/// arrays.
		/// </summary>
		static void n_SendSuccessMessage_IarrayLorg_apache_http_Header_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendSuccessMessage (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB;
		/// <summary>
		/// Calls the Java sendSuccessMessage with a status int plus temporary Java copies of the
		/// header and body arrays.
		/// </summary>
		public unsafe void SendSuccessMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
		{
			if (id_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB == IntPtr.Zero)
				id_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB = JNIEnv.GetMethodID (class_ref, "sendSuccessMessage", "(I[Lorg/apache/http/Header;[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_sendSuccessMessage_IarrayLorg_apache_http_Header_arrayB, __args);
			// Writes changes the Java side made to the temporary arrays back into p1 and p2 and
			// frees the local references; null arrays skip both steps.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_setRequestHeaders_arrayLorg_apache_http_Header_;
#pragma warning disable 0169
		static Delegate GetSetRequestHeaders_arrayLorg_apache_http_Header_Handler ()
		{
			if (cb_setRequestHeaders_arrayLorg_apache_http_Header_ == null)
				cb_setRequestHeaders_arrayLorg_apache_http_Header_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestHeaders_arrayLorg_apache_http_Header_);
			return cb_setRequestHeaders_arrayLorg_apache_http_Header_;
		}

		/// <summary>
		/// Converts the incoming Java Header array to a managed copy, forwards it, and copies any
		/// changes back into the Java array afterwards unless the conversion gave null.
		/// </summary>
		static void n_SetRequestHeaders_arrayLorg_apache_http_Header_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p0 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			__this.SetRequestHeaders (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_setRequestHeaders_arrayLorg_apache_http_Header_;
		/// <summary>
		/// Passes the headers as a temporary Java array. After the call its contents are copied
		/// back into p0 and the local reference is freed, unless p0 is null.
		/// </summary>
		public unsafe void SetRequestHeaders (global::Org.Apache.Http.IHeader[] p0)
		{
			if (id_setRequestHeaders_arrayLorg_apache_http_Header_ == IntPtr.Zero)
				id_setRequestHeaders_arrayLorg_apache_http_Header_ = JNIEnv.GetMethodID (class_ref, "setRequestHeaders", "([Lorg/apache/http/Header;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setRequestHeaders_arrayLorg_apache_http_Header_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
