using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson.Annotations
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='JsonAdapter']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/annotations/JsonAdapter", "", "CN.Jmessage.Support.Google.Gson.Annotations.IJsonAdapterInvoker")]
    public interface IJsonAdapter : global::Java.Lang.Annotation.IAnnotation
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='JsonAdapter']/method[@name='value' and count(parameter)=0]"
        [global::Android.Runtime.Register("value", "()Ljava/lang/Class;", "GetValueHandler:CN.Jmessage.Support.Google.Gson.Annotations.IJsonAdapterInvoker, JiguangBindings.Droid")]
        global::Java.Lang.Class Value();

    }
}
