using Android.Runtime;
using System;
using Java.Interop;
using Com.Loopj.Android.Jpush.Http;

namespace Com.Loopj.Android.Jpush.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='JsonValueInterface']"
	[Register ("com/loopj/android/jpush/http/JsonValueInterface", "", "Com.Loopj.Android.Jpush.Http.IJsonValueInterfaceInvoker")]
	public partial interface IJsonValueInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/interface[@name='JsonValueInterface']/method[@name='getEscapedJsonValue' and count(parameter)=0]"
		[Register ("getEscapedJsonValue", "()[B", "GetGetEscapedJsonValueHandler:Com.Loopj.Android.Jpush.Http.IJsonValueInterfaceInvoker, JiguangBindings.Droid")]
		byte[] GetEscapedJsonValue ();

	}
}
