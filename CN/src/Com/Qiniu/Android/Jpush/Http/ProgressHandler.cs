using Android.Runtime;
using System;
using Java.Interop;
using Com.Qiniu.Android.Jpush.Http;

namespace Com.Qiniu.Android.Jpush.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qiniu.android.jpush.http']/interface[@name='ProgressHandler']"
	[Register ("com/qiniu/android/jpush/http/ProgressHandler", "", "Com.Qiniu.Android.Jpush.Http.IProgressHandlerInvoker")]
	public partial interface IProgressHandler : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.http']/interface[@name='ProgressHandler']/method[@name='onProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onProgress", "(II)V", "GetOnProgress_IIHandler:Com.Qiniu.Android.Jpush.Http.IProgressHandlerInvoker, JiguangBindings.Droid")]
		void OnProgress (int p0, int p1);

	}
}
