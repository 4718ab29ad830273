using Android.Runtime;

namespace CN.Lorbenia.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.lorbenia.support.google.gson']/interface[@name='InstanceCreator']"
    [global::Android.Runtime.Register("cn/lorbenia/support/google/gson/InstanceCreator", "", "CN.Lorbenia.Support.Google.Gson.IInstanceCreatorInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface IInstanceCreator : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.lorbenia.support.google.gson']/interface[@name='InstanceCreator']/method[@name='createInstance' and count(parameter)=1 and parameter[1][@type='Type']]"
        [global::Android.Runtime.Register("createInstance", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetCreateInstance_Ljava_lang_reflect_Type_Handler:CN.Lorbenia.Support.Google.Gson.IInstanceCreatorInvoker, JiguangBindings.Droid")]
        global::Java.Lang.Object CreateInstance(global::Java.Lang.Reflect.IType p0);

    }
}
