using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='TypeAdapterFactory']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/TypeAdapterFactory", "", "CN.Jmessage.Support.Google.Gson.ITypeAdapterFactoryInvoker")]
    public interface ITypeAdapterFactory : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='TypeAdapterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='Gson'] and parameter[2][@type='TypeToken&lt;T&gt;']]"
        [global::Android.Runtime.Register("create", "(Lcn/jmessage/support/google/gson/Gson;Lcn/jmessage/support/google/gson/reflect/TypeToken;)Lcn/jmessage/support/google/gson/TypeAdapter;", "GetCreate_Lcn_jmessage_support_google_gson_Gson_Lcn_jmessage_support_google_gson_reflect_TypeToken_Handler:CN.Jmessage.Support.Google.Gson.ITypeAdapterFactoryInvoker, JiguangBindings.Droid")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        global::CN.Jmessage.Support.Google.Gson.TypeAdapter Create(global::CN.Jmessage.Support.Google.Gson.Gson p0, global::CN.Jmessage.Support.Google.Gson.Reflect.TypeToken p1);

    }
}
