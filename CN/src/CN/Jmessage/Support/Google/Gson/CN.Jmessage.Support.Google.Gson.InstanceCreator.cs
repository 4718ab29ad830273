using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='InstanceCreator']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/InstanceCreator", "", "CN.Jmessage.Support.Google.Gson.IInstanceCreatorInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface IInstanceCreator : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='InstanceCreator']/method[@name='createInstance' and count(parameter)=1 and parameter[1][@type='Type']]"
        [global::Android.Runtime.Register("createInstance", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetCreateInstance_Ljava_lang_reflect_Type_Handler:CN.Jmessage.Support.Google.Gson.IInstanceCreatorInvoker, JiguangBindings.Droid")]
        global::Java.Lang.Object CreateInstance(global::Java.Lang.Reflect.IType p0);

    }
}
