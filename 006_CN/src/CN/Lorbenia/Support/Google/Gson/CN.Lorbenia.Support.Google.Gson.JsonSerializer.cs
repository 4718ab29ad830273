using Android.Runtime;

namespace CN.Lorbenia.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.lorbenia.support.google.gson']/interface[@name='JsonSerializer']"
    [global::Android.Runtime.Register("cn/lorbenia/support/google/gson/JsonSerializer", "", "CN.Lorbenia.Support.Google.Gson.IJsonSerializerInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface IJsonSerializer : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.lorbenia.support.google.gson']/interface[@name='JsonSerializer']/method[@name='serialize' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='Type'] and parameter[3][@type='JsonSerializationContext']]"
        [global::Android.Runtime.Register("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcn/lorbenia/support/google/gson/JsonSerializationContext;)Lcn/lorbenia/support/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcn_lorbenia_support_google_gson_JsonSerializationContext_Handler:CN.Lorbenia.Support.Google.Gson.IJsonSerializerInvoker, JiguangBindings.Droid")]
        global::CN.Lorbenia.Support.Google.Gson.JsonElement Serialize(global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::CN.Lorbenia.Support.Google.Gson.IJsonSerializationContext p2);

    }
}
