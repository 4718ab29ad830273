using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson.Annotations
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='Since']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/annotations/Since", "", "CN.Jmessage.Support.Google.Gson.Annotations.ISinceInvoker")]
    public interface ISince : global::Java.Lang.Annotation.IAnnotation
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.annotations']/interface[@name='Since']/method[@name='value' and count(parameter)=0]"
        [global::Android.Runtime.Register("value", "()D", "GetValueHandler:CN.Jmessage.Support.Google.Gson.Annotations.ISinceInvoker, JiguangBindings.Droid")]
        double Value();

    }
}
