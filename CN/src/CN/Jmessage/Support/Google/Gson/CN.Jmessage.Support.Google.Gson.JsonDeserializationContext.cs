using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonDeserializationContext']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/JsonDeserializationContext", "", "CN.Jmessage.Support.Google.Gson.IJsonDeserializationContextInvoker")]
    public interface IJsonDeserializationContext : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonDeserializationContext']/method[@name='deserialize' and count(parameter)=2 and parameter[1][@type='JsonElement'] and parameter[2][@type='Type']]"
        [global::Android.Runtime.Register("deserialize", "(Lcn/jmessage/support/google/gson/JsonElement;Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetDeserialize_Lcn_jmessage_support_google_gson_JsonElement_Ljava_lang_reflect_Type_Handler:CN.Jmessage.Support.Google.Gson.IJsonDeserializationContextInvoker, JiguangBindings.Droid")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        global::Java.Lang.Object Deserialize(global::CN.Jmessage.Support.Google.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1);

    }
}
