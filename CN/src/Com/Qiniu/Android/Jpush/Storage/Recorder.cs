using Android.Runtime;
using System;
using Java.Interop;
using Com.Qiniu.Android.Jpush.Storage;

namespace Com.Qiniu.Android.Jpush.Storage
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='Recorder']"
	[Register ("com/qiniu/android/jpush/storage/Recorder", "", "Com.Qiniu.Android.Jpush.Storage.IRecorderInvoker")]
	public partial interface IRecorder : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='Recorder']/method[@name='del' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("del", "(Ljava/lang/String;)V", "GetDel_Ljava_lang_String_Handler:Com.Qiniu.Android.Jpush.Storage.IRecorderInvoker, JiguangBindings.Droid")]
		void Del (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='Recorder']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)[B", "GetGet_Ljava_lang_String_Handler:Com.Qiniu.Android.Jpush.Storage.IRecorderInvoker, JiguangBindings.Droid")]
		byte[] Get (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='Recorder']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("set", "(Ljava/lang/String;[B)V", "GetSet_Ljava_lang_String_arrayBHandler:Com.Qiniu.Android.Jpush.Storage.IRecorderInvoker, JiguangBindings.Droid")]
		void Set (string p0, byte[] p1);

	}
}
