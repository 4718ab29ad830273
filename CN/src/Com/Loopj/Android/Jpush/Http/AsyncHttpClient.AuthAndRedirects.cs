/*
 * Bridges a Java asynchronous HTTP client to C# in both directions, covering request sending,
 * header removal, authentication, cookie storage and redirect settings. Each public or protected
 * wrapper packs its arguments into a stack array of JNI values and invokes the Java method named
 * by its signature string through the shared _members table. C# strings become temporary Java
 * local references that the wrapper frees, and other wrapped objects pass their existing handles.
 * Each static Get...Handler lazily builds and caches a delegate to its n_ method, which the
 * Register attribute names, so Java can call back into a managed subclass. The n_ methods wrap the
 * raw JNI handles without taking ownership and forward to the same virtual wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http
{
	public partial class AsyncHttpClient : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.loopj.android.jpush.http.ResponseHandlerInterface']]"
		[Register ("put", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPut_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
		public virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle Put (string p0, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p1)
		{
			// The key is the Java method name joined to its JNI signature: the parameter types in
			// parentheses, then the RequestHandle return type. It must match the Java declaration
			// exactly, because _members uses it to find the method to invoke.
			const string __id = "put.(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;";
			// Creates a Java string as a JNI local reference that this method owns. It is made
			// before the try, so the finally only deletes a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument block lives on the stack for this call only. Its length of 2 must
				// equal the parameter count in the signature, and slots must follow the Java
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null handler goes to Java as a null reference (IntPtr.Zero). Otherwise the
				// wrapper's own handle is passed, no new reference is created, and this slot needs
				// no cleanup.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes put on the Java object behind this wrapper with the two slots and
				// returns the raw reference to the resulting RequestHandle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference over to the managed wrapper,
				// which takes charge of releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the temporary string reference is
				// released on every path out of the try.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this delegate when it binds the Java removeAllHeaders method to a
		/// managed subclass. The delegate is built on the first call and cached in
		/// cb_removeAllHeaders for later calls.
		/// </summary>
		static Delegate GetRemoveAllHeadersHandler ()
		{
			// The cache is checked first so JNINativeWrapper.CreateDelegate does not wrap
			// n_RemoveAllHeaders again while the field is set.
			if (cb_removeAllHeaders == null)
				cb_removeAllHeaders = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllHeaders);
			return cb_removeAllHeaders;
		}

		/// <summary>
		/// Java calls this when removeAllHeaders runs on an object whose managed class is bound
		/// through the handler above. jnienv is the JNI environment and native__this is the Java
		/// receiver.
		/// </summary>
		static void n_RemoveAllHeaders (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference with the Java caller. It only maps that
			// handle to its managed wrapper.
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override of RemoveAllHeaders receives the Java
			// call.
			__this.RemoveAllHeaders ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='removeAllHeaders' and count(parameter)=0]"
		[Register ("removeAllHeaders", "()V", "GetRemoveAllHeadersHandler")]
		public virtual unsafe void RemoveAllHeaders ()
		{
			// The signature ()V means no parameters and a void result.
			const string __id = "removeAllHeaders.()V";
			// Passes null as the argument block because the Java method takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate for removeHeader on first use. The Action shape is the JNI
		/// environment, the receiver and one Java string reference.
		/// </summary>
		static Delegate GetRemoveHeader_Ljava_lang_String_Handler ()
		{
			if (cb_removeHeader_Ljava_lang_String_ == null)
				cb_removeHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveHeader_Ljava_lang_String_);
			return cb_removeHeader_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with the header name as a raw Java string reference next to the
		/// receiver.
		/// </summary>
		static void n_RemoveHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string. DoNotTransfer leaves native_p0 owned by the
			// Java side, so nothing here deletes it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveHeader (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='removeHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeHeader", "(Ljava/lang/String;)V", "GetRemoveHeader_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveHeader (string p0)
		{
			// The signature (Ljava/lang/String;)V means one String parameter and no result.
			const string __id = "removeHeader.(Ljava/lang/String;)V";
			// Creates a local reference for the name that the finally below must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Void dispatch: the Java method returns nothing, so no result has to be wrapped.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary Java string whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type has nine IntPtr type arguments: eight inputs (JNI environment,
		/// receiver and six Java arguments) plus the IntPtr result. That count must match the
		/// sendRequest signature for the callback to bind.
		/// </summary>
		static Delegate GetSendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_Handler ()
		{
			// Same lazy caching as the other handlers, keyed on the long cb_sendRequest... field.
			if (cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_ == null)
				cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_);
			return cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when sendRequest runs on a managed subclass that is bound through the
		/// handler above. The six native_p arguments arrive in the order of the Java parameters.
		/// </summary>
		static IntPtr n_SendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// Maps the receiver handle to its managed wrapper without taking the reference.
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Every object argument is wrapped with DoNotTransfer, because the references belong
			// to the Java caller for the length of the callback.
			global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Impl.Client.DefaultHttpClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// HttpContext is a Java interface, so it is looked up as the IHttpContext binding
			// type.
			global::Org.Apache.Http.Protocol.IHttpContext p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The request is likewise looked up as the IHttpUriRequest binding type.
			global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.Methods.IHttpUriRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The fourth argument is a Java string, so it is copied into a C# string rather than
			// wrapped.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The response handler is looked up through its binding interface
			// IResponseHandlerInterface.
			global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p4 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Android Context is the sixth and last argument.
			global::Android.Content.Context p5 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override of the protected SendRequest produces the handle that
			// Java receives.
			global::Com.Loopj.Android.Jpush.Http.RequestHandle __ret = __this.SendRequest (p0, p1, p2, p3, p4, p5);
			// Gives Java a new local reference to the returned RequestHandle to own. The managed
			// wrapper keeps its own handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='sendRequest' and count(parameter)=6 and parameter[1][@type='org.apache.http.impl.client.DefaultHttpClient'] and parameter[2][@type='org.apache.http.protocol.HttpContext'] and parameter[3][@type='org.apache.http.client.methods.HttpUriRequest'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.loopj.android.jpush.http.ResponseHandlerInterface'] and parameter[6][@type='android.content.Context']]"
		[Register ("sendRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetSendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Landroid_content_Context_Handler")]
		protected virtual unsafe global::Com.Loopj.Android.Jpush.Http.RequestHandle SendRequest (global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0, global::Org.Apache.Http.Protocol.IHttpContext p1, global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2, string p3, global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p4, global::Android.Content.Context p5)
		{
			// Signature with six parameters: four object types, one String in fourth place and the
			// Context, returning RequestHandle.
			const string __id = "sendRequest.(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Landroid/content/Context;)Lcom/loopj/android/jpush/http/RequestHandle;";
			// Only the String argument needs a temporary reference. The object arguments reuse
			// their wrappers' handles.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Six slots, indexes 0 to 5, in Java parameter order. For example, the string
				// lands in slot 3 and the Context in slot 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Each object slot passes IntPtr.Zero for null. Otherwise it casts to
				// Java.Lang.Object to read Handle, so an interface argument must be backed by a
				// Java.Lang.Object or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The string's local reference fills slot 3, between the request and the handler.
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Dispatches the Java sendRequest on this object and gets back the raw
				// RequestHandle reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the managed wrapper to
				// release.
				return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.RequestHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the string reference, the one local reference this method created.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for setAuthenticationPreemptive, whose Action carries the
		/// environment, the receiver and a bool.
		/// </summary>
		static Delegate GetSetAuthenticationPreemptive_ZHandler ()
		{
			if (cb_setAuthenticationPreemptive_Z == null)
				cb_setAuthenticationPreemptive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAuthenticationPreemptive_Z);
			return cb_setAuthenticationPreemptive_Z;
		}

		/// <summary>
		/// Java calls this with the flag already converted to a C# bool, so no handle conversion is
		/// needed for it.
		/// </summary>
		static void n_SetAuthenticationPreemptive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag to the virtual method so an override sees the Java call.
			__this.SetAuthenticationPreemptive (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setAuthenticationPreemptive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAuthenticationPreemptive", "(Z)V", "GetSetAuthenticationPreemptive_ZHandler")]
		public virtual unsafe void SetAuthenticationPreemptive (bool p0)
		{
			// Z in the signature is the JNI code for a Java boolean.
			const string __id = "setAuthenticationPreemptive.(Z)V";
			// No Java references are created here, so unlike the string wrappers this method has
			// no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void dispatch with the single boolean slot.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-String setBasicAuth overload. The Action has four IntPtr
		/// parameters: environment, receiver and two strings.
		/// </summary>
		static Delegate GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_);
			return cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with both strings as raw references.
		/// </summary>
		static void n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies both Java strings into C# strings, leaving their references with the Java
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// With two string arguments, C# picks the two-parameter SetBasicAuth overload.
			__this.SetBasicAuth (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setBasicAuth' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setBasicAuth", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetBasicAuth (string p0, string p1)
		{
			// Of the setBasicAuth overloads, this signature has only the two String parameters.
			const string __id = "setBasicAuth.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two local references are created, one per string, and both are released in the
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots in parameter order: the first string, then the second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Dispatches the two-String setBasicAuth on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the first temporary string.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the second. Both deletions run after the Java call whatever its
				// outcome.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Action type adds a trailing bool after the two string handles, matching the (String,
		/// String, boolean) overload.
		/// </summary>
		static Delegate GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java calls this for the boolean overload. The bool arrives already converted and needs
		/// no cleanup.
		/// </summary>
		static void n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Passing a bool third argument selects the three-parameter overload with a bool.
			__this.SetBasicAuth (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setBasicAuth' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("setBasicAuth", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetBasicAuth (string p0, string p1, bool p2)
		{
			// The trailing Z tells Java this is the boolean variant rather than the AuthScope
			// variant, which also has three parameters.
			const string __id = "setBasicAuth.(Ljava/lang/String;Ljava/lang/String;Z)V";
			// Two string references are created here; the boolean needs none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots: the strings in 0 and 1 and the flag in 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The boolean goes straight into its slot as a JNI boolean.
				__args [2] = new JniArgumentValue (p2);
				// Dispatches the three-argument boolean overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the first string reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				// Frees the second string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the overload whose third argument is an AuthScope object, so all
		/// three arguments after the receiver are IntPtr handles.
		/// </summary>
		static Delegate GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Handler ()
		{
			if (cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_ == null)
				cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_);
			return cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_;
		}

		/// <summary>
		/// Java calls this with two string references and one AuthScope reference.
		/// </summary>
		static void n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the AuthScope handle without taking ownership of it.
			global::Org.Apache.Http.Authentication.AuthScope p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Authentication.AuthScope> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Because p2 is typed AuthScope, C# picks the AuthScope overload, not the bool one.
			__this.SetBasicAuth (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setBasicAuth' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.auth.AuthScope']]"
		[Register ("setBasicAuth", "(Ljava/lang/String;Ljava/lang/String;Lorg/apache/http/auth/AuthScope;)V", "GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Handler")]
		public virtual unsafe void SetBasicAuth (string p0, string p1, global::Org.Apache.Http.Authentication.AuthScope p2)
		{
			// Signature with String, String and an AuthScope object in third place.
			const string __id = "setBasicAuth.(Ljava/lang/String;Ljava/lang/String;Lorg/apache/http/auth/AuthScope;)V";
			// Local references are created for the two strings only; the AuthScope passes its
			// existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots: two strings, then the scope handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null scope is sent to Java as a null reference.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Dispatches the AuthScope overload on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the first string reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Frees the second string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_ZHandler ()
		{
			if (cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z == null)
				cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z);
			return cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z;
		}

		/// <summary>
		/// Java calls this for the four-argument form: two strings, a scope and a flag.
		/// </summary>
		static void n_SetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the scope handle without taking its reference.
			global::Org.Apache.Http.Authentication.AuthScope p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Authentication.AuthScope> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The AuthScope plus bool argument types select the four-parameter overload.
			__this.SetBasicAuth (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setBasicAuth' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.http.auth.AuthScope'] and parameter[4][@type='boolean']]"
		[Register ("setBasicAuth", "(Ljava/lang/String;Ljava/lang/String;Lorg/apache/http/auth/AuthScope;Z)V", "GetSetBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_ZHandler")]
		public virtual unsafe void SetBasicAuth (string p0, string p1, global::Org.Apache.Http.Authentication.AuthScope p2, bool p3)
		{
			// The longest setBasicAuth signature: String, String, AuthScope and boolean.
			const string __id = "setBasicAuth.(Ljava/lang/String;Ljava/lang/String;Lorg/apache/http/auth/AuthScope;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots in Java order, indexes 0 to 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The scope goes in slot 2, or IntPtr.Zero when it is null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The flag fills the last slot, 3.
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the first string reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the second string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setCookieStore, which receives one object handle.
		/// </summary>
		static Delegate GetSetCookieStore_Lorg_apache_http_client_CookieStore_Handler ()
		{
			if (cb_setCookieStore_Lorg_apache_http_client_CookieStore_ == null)
				cb_setCookieStore_Lorg_apache_http_client_CookieStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCookieStore_Lorg_apache_http_client_CookieStore_);
			return cb_setCookieStore_Lorg_apache_http_client_CookieStore_;
		}

		static void n_SetCookieStore_Lorg_apache_http_client_CookieStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CookieStore is a Java interface, so the handle is looked up as the ICookieStore
			// binding type.
			global::Org.Apache.Http.Client.ICookieStore p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.ICookieStore> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCookieStore (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setCookieStore' and count(parameter)=1 and parameter[1][@type='org.apache.http.client.CookieStore']]"
		[Register ("setCookieStore", "(Lorg/apache/http/client/CookieStore;)V", "GetSetCookieStore_Lorg_apache_http_client_CookieStore_Handler")]
		public virtual unsafe void SetCookieStore (global::Org.Apache.Http.Client.ICookieStore p0)
		{
			// One object parameter and a void result.
			const string __id = "setCookieStore.(Lorg/apache/http/client/CookieStore;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As with the other interface arguments, a non-null store must derive from
			// Java.Lang.Object or this cast throws.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatches setCookieStore. No local references were made, so nothing is freed
			// afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setCredentials, taking a scope handle and a credentials handle.
		/// </summary>
		static Delegate GetSetCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_Handler ()
		{
			if (cb_setCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_ == null)
				cb_setCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_);
			return cb_setCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_;
		}

		static void n_SetCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the scope argument without taking its reference.
			global::Org.Apache.Http.Authentication.AuthScope p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Authentication.AuthScope> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Credentials is a Java interface, so it is looked up as ICredentials.
			global::Org.Apache.Http.Authentication.ICredentials p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Authentication.ICredentials> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCredentials (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setCredentials' and count(parameter)=2 and parameter[1][@type='org.apache.http.auth.AuthScope'] and parameter[2][@type='org.apache.http.auth.Credentials']]"
		[Register ("setCredentials", "(Lorg/apache/http/auth/AuthScope;Lorg/apache/http/auth/Credentials;)V", "GetSetCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_Handler")]
		public virtual unsafe void SetCredentials (global::Org.Apache.Http.Authentication.AuthScope p0, global::Org.Apache.Http.Authentication.ICredentials p1)
		{
			// Two object parameters, AuthScope then Credentials, and a void result.
			const string __id = "setCredentials.(Lorg/apache/http/auth/AuthScope;Lorg/apache/http/auth/Credentials;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The scope fills slot 0, or a Java null when it is null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The credentials fill slot 1 and need the same Java.Lang.Object backing as the other
			// interface arguments.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the one-flag setEnableRedirects.
		/// </summary>
		static Delegate GetSetEnableRedirects_ZHandler ()
		{
			if (cb_setEnableRedirects_Z == null)
				cb_setEnableRedirects_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableRedirects_Z);
			return cb_setEnableRedirects_Z;
		}

		/// <summary>
		/// Java calls this with a single boolean for the one-flag overload.
		/// </summary>
		static void n_SetEnableRedirects_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnableRedirects (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setEnableRedirects' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableRedirects", "(Z)V", "GetSetEnableRedirects_ZHandler")]
		public virtual unsafe void SetEnableRedirects (bool p0)
		{
			// Z alone selects the one-boolean overload among the three setEnableRedirects forms.
			const string __id = "setEnableRedirects.(Z)V";
			// One slot, with no references to release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-flag overload, whose Action carries two bools after the
		/// receiver.
		/// </summary>
		static Delegate GetSetEnableRedirects_ZZHandler ()
		{
			if (cb_setEnableRedirects_ZZ == null)
				cb_setEnableRedirects_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetEnableRedirects_ZZ);
			return cb_setEnableRedirects_ZZ;
		}

		/// <summary>
		/// Java calls this for the two-boolean form and forwards both flags in order.
		/// </summary>
		static void n_SetEnableRedirects_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnableRedirects (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setEnableRedirects' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setEnableRedirects", "(ZZ)V", "GetSetEnableRedirects_ZZHandler")]
		public virtual unsafe void SetEnableRedirects (bool p0, bool p1)
		{
			// ZZ selects the two-boolean Java overload.
			const string __id = "setEnableRedirects.(ZZ)V";
			// Two slots in parameter order, so SetEnableRedirects(true, false) puts true in slot 0
			// and false in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the three-flag overload.
		/// </summary>
		static Delegate GetSetEnableRedirects_ZZZHandler ()
		{
			if (cb_setEnableRedirects_ZZZ == null)
				cb_setEnableRedirects_ZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, bool>) n_SetEnableRedirects_ZZZ);
			return cb_setEnableRedirects_ZZZ;
		}

		/// <summary>
		/// Java calls this for the three-boolean form. The flags are passed through unchanged.
		/// </summary>
		static void n_SetEnableRedirects_ZZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2)
		{
			global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnableRedirects (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='AsyncHttpClient']/method[@name='setEnableRedirects' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("setEnableRedirects", "(ZZZ)V", "GetSetEnableRedirects_ZZZHandler")]
		public virtual unsafe void SetEnableRedirects (bool p0, bool p1, bool p2)
		{
			// ZZZ selects the three-boolean Java overload; this count must agree with the three
			// slots below.
			const string __id = "setEnableRedirects.(ZZZ)V";
			// Three slots, so SetEnableRedirects(true, false, true) fills slots 0, 1 and 2 with
			// true, false, true.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Dispatches the three-flag setEnableRedirects. Only booleans are passed, so no
			// references need releasing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
