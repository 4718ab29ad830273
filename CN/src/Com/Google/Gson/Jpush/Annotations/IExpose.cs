using Android.Runtime;
using Java.Interop;
using Com.Google.Gson.Jpush.Annotations;

namespace Com.Google.Gson.Jpush.Annotations
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='Expose']"
	[Register ("com/google/gson/jpush/annotations/Expose", "", "Com.Google.Gson.Jpush.Annotations.IExposeInvoker")]
	public partial interface IExpose : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='Expose']/method[@name='deserialize' and count(parameter)=0]"
		[Register ("deserialize", "()Z", "GetDeserializeHandler:Com.Google.Gson.Jpush.Annotations.IExposeInvoker, JiguangBindings.Droid")]
		bool Deserialize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.annotations']/interface[@name='Expose']/method[@name='serialize' and count(parameter)=0]"
		[Register ("serialize", "()Z", "GetSerializeHandler:Com.Google.Gson.Jpush.Annotations.IExposeInvoker, JiguangBindings.Droid")]
		bool Serialize ();

	}
}
