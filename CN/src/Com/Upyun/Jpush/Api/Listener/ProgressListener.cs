using Android.Runtime;
using System;
using Java.Interop;
using Com.Upyun.Jpush.Api.Listener;

namespace Com.Upyun.Jpush.Api.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='ProgressListener']"
	[Register ("com/upyun/jpush/api/listener/ProgressListener", "", "Com.Upyun.Jpush.Api.Listener.IProgressListenerInvoker")]
	public partial interface IProgressListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='ProgressListener']/method[@name='transferred' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("transferred", "(JJ)V", "GetTransferred_JJHandler:Com.Upyun.Jpush.Api.Listener.IProgressListenerInvoker, JiguangBindings.Droid")]
		void Transferred (long p0, long p1);

	}
}
