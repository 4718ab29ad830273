using Android.Runtime;
using System;
using Java.Interop;
using Com.Qiniu.Android.Jpush.Storage;

namespace Com.Qiniu.Android.Jpush.Storage
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='KeyGenerator']"
	[Register ("com/qiniu/android/jpush/storage/KeyGenerator", "", "Com.Qiniu.Android.Jpush.Storage.IKeyGeneratorInvoker")]
	public partial interface IKeyGenerator : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='KeyGenerator']/method[@name='gen' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File']]"
		[Register ("gen", "(Ljava/lang/String;Ljava/io/File;)Ljava/lang/String;", "GetGen_Ljava_lang_String_Ljava_io_File_Handler:Com.Qiniu.Android.Jpush.Storage.IKeyGeneratorInvoker, JiguangBindings.Droid")]
		string Gen (string p0, global::Java.IO.File p1);

	}
}
