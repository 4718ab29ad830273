using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson.Internal
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal']/interface[@name='ObjectConstructor']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/internal/ObjectConstructor", "", "CN.Jmessage.Support.Google.Gson.Internal.IObjectConstructorInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface IObjectConstructor : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal']/interface[@name='ObjectConstructor']/method[@name='construct' and count(parameter)=0]"
        [global::Android.Runtime.Register("construct", "()Ljava/lang/Object;", "GetConstructHandler:CN.Jmessage.Support.Google.Gson.Internal.IObjectConstructorInvoker, JiguangBindings.Droid")]
        global::Java.Lang.Object Construct();

    }
}
