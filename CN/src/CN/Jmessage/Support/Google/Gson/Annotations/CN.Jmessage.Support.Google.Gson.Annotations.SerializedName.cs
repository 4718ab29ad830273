using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson.Annotations
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='SerializedName']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/annotations/SerializedName", "", "CN.Jmessage.Support.Google.Gson.Annotations.ISerializedNameInvoker")]
    public interface ISerializedName : global::Java.Lang.Annotation.IAnnotation
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='SerializedName']/method[@name='alternate' and count(parameter)=0]"
        [global::Android.Runtime.Register("alternate", "()[Ljava/lang/String;", "GetAlternateHandler:CN.Jmessage.Support.Google.Gson.Annotations.ISerializedNameInvoker, JiguangBindings.Droid")]
        string[] Alternate();

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='SerializedName']/method[@name='value' and count(parameter)=0]"
        [global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:CN.Jmessage.Support.Google.Gson.Annotations.ISerializedNameInvoker, JiguangBindings.Droid")]
        string Value();

    }
}
