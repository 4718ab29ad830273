using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonDeserializer']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/JsonDeserializer", "", "CN.Jmessage.Support.Google.Gson.IJsonDeserializerInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface IJsonDeserializer : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonDeserializer']/method[@name='deserialize' and count(parameter)=3 and parameter[1][@type='JsonElement'] and parameter[2][@type='Type'] and parameter[3][@type='JsonDeserializationContext']]"
        [global::Android.Runtime.Register("deserialize", "(Lcn/jmessage/support/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcn/jmessage/support/google/gson/JsonDeserializationContext;)Ljava/lang/Object;", "GetDeserialize_Lcn_jmessage_support_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcn_jmessage_support_google_gson_JsonDeserializationContext_Handler:CN.Jmessage.Support.Google.Gson.IJsonDeserializerInvoker, JiguangBindings.Droid")]
        global::Java.Lang.Object Deserialize(global::CN.Jmessage.Support.Google.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1, global::CN.Jmessage.Support.Google.Gson.IJsonDeserializationContext p2);

    }
}
