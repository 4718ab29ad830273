using Android.Runtime;
using Java.Interop;
using Com.Google.Gson.Jpush.Annotations;

namespace Com.Google.Gson.Jpush.Annotations
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='Until']"
	[Register ("com/google/gson/jpush/annotations/Until", "", "Com.Google.Gson.Jpush.Annotations.IUntilInvoker")]
	public partial interface IUntil : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='Until']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()D", "GetValueHandler:Com.Google.Gson.Jpush.Annotations.IUntilInvoker, JiguangBindings.Droid")]
		double Value ();

	}
}
