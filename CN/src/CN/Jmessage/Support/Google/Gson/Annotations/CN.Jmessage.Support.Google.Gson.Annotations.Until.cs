using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson.Annotations
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='Until']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/annotations/Until", "", "CN.Jmessage.Support.Google.Gson.Annotations.IUntilInvoker")]
    public interface IUntil : global::Java.Lang.Annotation.IAnnotation
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='Until']/method[@name='value' and count(parameter)=0]"
        [global::Android.Runtime.Register("value", "()D", "GetValueHandler:CN.Jmessage.Support.Google.Gson.Annotations.IUntilInvoker, JiguangBindings.Droid")]
        double Value();

    }
}
