/*
 * Binds a Java HTTP response-handler interface so that managed code can call or implement its
 * callbacks. It covers request headers and URI, a synchronous-mode flag, and pre- and
 * post-processing hooks that each receive a handler plus an org.apache.http HttpResponse. It also
 * has send*Message methods for start, progress, retry, success, failure, cancel and finish. Each
 * Register attribute pairs the Java name with its JNI signature. For example,
 * "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V" on sendFailureMessage reads as an int, a
 * Header array, a byte array and a Throwable, returning void, matching the four C# parameters in
 * that order. Parameters are named p0, p1 and so on, so the signature is the clearest record of
 * what each position carries.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Loopj.Android.Jpush.Http;

namespace Com.Loopj.Android.Jpush.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']"
	[Register ("com/loopj/android/jpush/http/ResponseHandlerInterface", "", "Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker")]
	public partial interface IResponseHandlerInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='getRequestHeaders' and count(parameter)=0]"
		[Register ("getRequestHeaders", "()[Lorg/apache/http/Header;", "GetGetRequestHeadersHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		global::Org.Apache.Http.IHeader[] GetRequestHeaders ();

		/// <summary>
		/// Merges getRequestURI "()Ljava/net/URI;" and setRequestURI "(Ljava/net/URI;)V" into one
		/// read-write property. This works because the getter's return type and the setter's
		/// parameter type are the same java.net.URI. The value is a Java.Net.URI, not a System.Uri,
		/// so a caller holding a System.Uri must build a Java URI before assigning. Each accessor
		/// carries its own Register attribute and handler name, so a managed implementation has to
		/// provide both get and set for Java to reach either one.
		/// </summary>
		global::Java.Net.URI RequestURI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='getRequestURI' and count(parameter)=0]"
			[Register ("getRequestURI", "()Ljava/net/URI;", "GetGetRequestURIHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='setRequestURI' and count(parameter)=1 and parameter[1][@type='java.net.URI']]"
			[Register ("setRequestURI", "(Ljava/net/URI;)V", "GetSetRequestURI_Ljava_net_URI_Handler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")] set;
		}

		/// <summary>
		/// Merges getUseSynchronousMode "()Z" and setUseSynchronousMode "(Z)V", a boolean out and a
		/// boolean in, into one read-write bool property with the get and set prefixes dropped. The
		/// interface gives no default value and no rule for when a change takes effect relative to
		/// the send*Message calls. That behaviour comes entirely from the implementing class.
		/// </summary>
		bool UseSynchronousMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='getUseSynchronousMode' and count(parameter)=0]"
			[Register ("getUseSynchronousMode", "()Z", "GetGetUseSynchronousModeHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='setUseSynchronousMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseSynchronousMode", "(Z)V", "GetSetUseSynchronousMode_ZHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='onPostProcessResponse' and count(parameter)=2 and parameter[1][@type='com.loopj.android.jpush.http.ResponseHandlerInterface'] and parameter[2][@type='org.apache.http.HttpResponse']]"
		[Register ("onPostProcessResponse", "(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V", "GetOnPostProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void OnPostProcessResponse (global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='onPreProcessResponse' and count(parameter)=2 and parameter[1][@type='com.loopj.android.jpush.http.ResponseHandlerInterface'] and parameter[2][@type='org.apache.http.HttpResponse']]"
		[Register ("onPreProcessResponse", "(Lcom/loopj/android/jpush/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V", "GetOnPreProcessResponse_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void OnPreProcessResponse (global::Com.Loopj.Android.Jpush.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendCancelMessage' and count(parameter)=0]"
		[Register ("sendCancelMessage", "()V", "GetSendCancelMessageHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendCancelMessage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendFailureMessage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Throwable']]"
		[Register ("sendFailureMessage", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "GetSendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendFailureMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendFinishMessage' and count(parameter)=0]"
		[Register ("sendFinishMessage", "()V", "GetSendFinishMessageHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendFinishMessage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendProgressMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("sendProgressMessage", "(II)V", "GetSendProgressMessage_IIHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendProgressMessage (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendResponseMessage' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpResponse']]"
		[Register ("sendResponseMessage", "(Lorg/apache/http/HttpResponse;)V", "GetSendResponseMessage_Lorg_apache_http_HttpResponse_Handler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendResponseMessage (global::Org.Apache.Http.IHttpResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendRetryMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendRetryMessage", "(I)V", "GetSendRetryMessage_IHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendRetryMessage (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendStartMessage' and count(parameter)=0]"
		[Register ("sendStartMessage", "()V", "GetSendStartMessageHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendStartMessage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='sendSuccessMessage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]']]"
		[Register ("sendSuccessMessage", "(I[Lorg/apache/http/Header;[B)V", "GetSendSuccessMessage_IarrayLorg_apache_http_Header_arrayBHandler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SendSuccessMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='ResponseHandlerInterface']/method[@name='setRequestHeaders' and count(parameter)=1 and parameter[1][@type='org.apache.http.Header[]']]"
		[Register ("setRequestHeaders", "([Lorg/apache/http/Header;)V", "GetSetRequestHeaders_arrayLorg_apache_http_Header_Handler:Com.Loopj.Android.Jpush.Http.IResponseHandlerInterfaceInvoker, JiguangBindings.Droid")]
		void SetRequestHeaders (global::Org.Apache.Http.IHeader[] p0);

	}
}
