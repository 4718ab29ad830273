using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson.Annotations
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='Expose']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/annotations/Expose", "", "CN.Jmessage.Support.Google.Gson.Annotations.IExposeInvoker")]
    public interface IExpose : global::Java.Lang.Annotation.IAnnotation
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='Expose']/method[@name='deserialize' and count(parameter)=0]"
        [global::Android.Runtime.Register("deserialize", "()Z", "GetDeserializeHandler:CN.Jmessage.Support.Google.Gson.Annotations.IExposeInvoker, JiguangBindings.Droid")]
        bool Deserialize();

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='Expose']/method[@name='serialize' and count(parameter)=0]"
        [global::Android.Runtime.Register("serialize", "()Z", "GetSerializeHandler:CN.Jmessage.Support.Google.Gson.Annotations.IExposeInvoker, JiguangBindings.Droid")]
        bool Serialize();

    }
}
