using Android.Runtime;
using System;
using Java.Interop;
using Com.Qiniu.Android.Jpush.Http;

namespace Com.Qiniu.Android.Jpush.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qiniu.android.jpush.http']/interface[@name='CompletionHandler']"
	[Register ("com/qiniu/android/jpush/http/CompletionHandler", "", "Com.Qiniu.Android.Jpush.Http.ICompletionHandlerInvoker")]
	public partial interface ICompletionHandler : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.http']/interface[@name='CompletionHandler']/method[@name='complete' and count(parameter)=2 and parameter[1][@type='com.qiniu.android.jpush.http.ResponseInfo'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("complete", "(Lcom/qiniu/android/jpush/http/ResponseInfo;Lorg/json/JSONObject;)V", "GetComplete_Lcom_qiniu_android_jpush_http_ResponseInfo_Lorg_json_JSONObject_Handler:Com.Qiniu.Android.Jpush.Http.ICompletionHandlerInvoker, JiguangBindings.Droid")]
		void Complete (global::Com.Qiniu.Android.Jpush.Http.ResponseInfo p0, global::Org.Json.JSONObject p1);

	}
}
