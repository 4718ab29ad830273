using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonSerializer']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/JsonSerializer", "", "CN.Jmessage.Support.Google.Gson.IJsonSerializerInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface IJsonSerializer : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonSerializer']/method[@name='serialize' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='Type'] and parameter[3][@type='JsonSerializationContext']]"
        [global::Android.Runtime.Register("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcn/jmessage/support/google/gson/JsonSerializationContext;)Lcn/jmessage/support/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcn_jmessage_support_google_gson_JsonSerializationContext_Handler:CN.Jmessage.Support.Google.Gson.IJsonSerializerInvoker, JiguangBindings.Droid")]
        global::CN.Jmessage.Support.Google.Gson.JsonElement Serialize(global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::CN.Jmessage.Support.Google.Gson.IJsonSerializationContext p2);

    }
}
