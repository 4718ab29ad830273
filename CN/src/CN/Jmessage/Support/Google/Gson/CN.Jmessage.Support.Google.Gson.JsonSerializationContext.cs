using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonSerializationContext']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/JsonSerializationContext", "", "CN.Jmessage.Support.Google.Gson.IJsonSerializationContextInvoker")]
    public interface IJsonSerializationContext : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonSerializationContext']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='Object']]"
        [global::Android.Runtime.Register("serialize", "(Ljava/lang/Object;)Lcn/jmessage/support/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Handler:CN.Jmessage.Support.Google.Gson.IJsonSerializationContextInvoker, JiguangBindings.Droid")]
        global::CN.Jmessage.Support.Google.Gson.JsonElement Serialize(global::Java.Lang.Object p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='JsonSerializationContext']/method[@name='serialize' and count(parameter)=2 and parameter[1][@type='Object'] and parameter[2][@type='Type']]"
        [global::Android.Runtime.Register("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;)Lcn/jmessage/support/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler:CN.Jmessage.Support.Google.Gson.IJsonSerializationContextInvoker, JiguangBindings.Droid")]
        global::CN.Jmessage.Support.Google.Gson.JsonElement Serialize(global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1);

    }
}
