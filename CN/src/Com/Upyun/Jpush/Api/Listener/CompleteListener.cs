using Android.Runtime;
using System;
using Java.Interop;
using Com.Upyun.Jpush.Api.Listener;

namespace Com.Upyun.Jpush.Api.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='CompleteListener']"
	[Register ("com/upyun/jpush/api/listener/CompleteListener", "", "Com.Upyun.Jpush.Api.Listener.ICompleteListenerInvoker")]
	public partial interface ICompleteListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='CompleteListener']/method[@name='result' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("result", "(ZILjava/lang/String;)V", "GetResult_ZILjava_lang_String_Handler:Com.Upyun.Jpush.Api.Listener.ICompleteListenerInvoker, JiguangBindings.Droid")]
		void Result (bool p0, int p1, string p2);

	}
}
