using Android.Runtime;
using System;
using Java.Interop;
using Com.Google.Gson.Jpush.Annotations;

namespace Com.Google.Gson.Jpush.Annotations
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='SerializedName']"
	[Register ("com/google/gson/jpush/annotations/SerializedName", "", "Com.Google.Gson.Jpush.Annotations.ISerializedNameInvoker")]
	public partial interface ISerializedName : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='SerializedName']/method[@name='alternate' and count(parameter)=0]"
		[Register ("alternate", "()[Ljava/lang/String;", "GetAlternateHandler:Com.Google.Gson.Jpush.Annotations.ISerializedNameInvoker, JiguangBindings.Droid")]
		string[] Alternate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='SerializedName']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Google.Gson.Jpush.Annotations.ISerializedNameInvoker, JiguangBindings.Droid")]
		string Value ();

	}
}
