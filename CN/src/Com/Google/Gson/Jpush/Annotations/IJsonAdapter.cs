using Android.Runtime;
using Java.Interop;
using Com.Google.Gson.Jpush.Annotations;

namespace Com.Google.Gson.Jpush.Annotations
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='JsonAdapter']"
	[Register ("com/google/gson/jpush/annotations/JsonAdapter", "", "Com.Google.Gson.Jpush.Annotations.IJsonAdapterInvoker")]
	public partial interface IJsonAdapter : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='JsonAdapter']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Google.Gson.Jpush.Annotations.IJsonAdapterInvoker, JiguangBindings.Droid")]
		Java.Lang.Class Value ();

	}
}
