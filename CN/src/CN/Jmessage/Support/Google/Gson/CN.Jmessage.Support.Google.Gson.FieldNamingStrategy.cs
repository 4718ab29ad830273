using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='FieldNamingStrategy']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/FieldNamingStrategy", "", "CN.Jmessage.Support.Google.Gson.IFieldNamingStrategyInvoker")]
    public interface IFieldNamingStrategy : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='FieldNamingStrategy']/method[@name='translateName' and count(parameter)=1 and parameter[1][@type='Field']]"
        [global::Android.Runtime.Register("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateName_Ljava_lang_reflect_Field_Handler:CN.Jmessage.Support.Google.Gson.IFieldNamingStrategyInvoker, JiguangBindings.Droid")]
        string TranslateName(global::Java.Lang.Reflect.Field p0);

    }
}
