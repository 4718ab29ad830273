using Android.Runtime;
using Java.Interop;
using Com.Google.Gson.Jpush.Annotations;

namespace Com.Google.Gson.Jpush.Annotations
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='Since']"
	[Register ("com/google/gson/jpush/annotations/Since", "", "Com.Google.Gson.Jpush.Annotations.ISinceInvoker")]
	public partial interface ISince : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='Since']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()D", "GetValueHandler:Com.Google.Gson.Jpush.Annotations.ISinceInvoker, JiguangBindings.Droid")]
		double Value ();

	}
}
