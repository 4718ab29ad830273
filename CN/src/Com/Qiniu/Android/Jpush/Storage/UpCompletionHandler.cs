using Android.Runtime;
using System;
using Java.Interop;
using Com.Qiniu.Android.Jpush.Storage;

namespace Com.Qiniu.Android.Jpush.Storage
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='UpCompletionHandler']"
	[Register ("com/qiniu/android/jpush/storage/UpCompletionHandler", "", "Com.Qiniu.Android.Jpush.Storage.IUpCompletionHandlerInvoker")]
	public partial interface IUpCompletionHandler : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='UpCompletionHandler']/method[@name='complete' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.qiniu.android.jpush.http.ResponseInfo'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("complete", "(Ljava/lang/String;Lcom/qiniu/android/jpush/http/ResponseInfo;Lorg/json/JSONObject;)V", "GetComplete_Ljava_lang_String_Lcom_qiniu_android_jpush_http_ResponseInfo_Lorg_json_JSONObject_Handler:Com.Qiniu.Android.Jpush.Storage.IUpCompletionHandlerInvoker, JiguangBindings.Droid")]
		void Complete (string p0, global::Com.Qiniu.Android.Jpush.Http.ResponseInfo p1, global::Org.Json.JSONObject p2);

	}
}
