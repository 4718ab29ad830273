using Android.Runtime;

namespace CN.Jmessage.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='ExclusionStrategy']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/ExclusionStrategy", "", "CN.Jmessage.Support.Google.Gson.IExclusionStrategyInvoker")]
    public interface IExclusionStrategy : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='ExclusionStrategy']/method[@name='shouldSkipClass' and count(parameter)=1 and parameter[1][@type='Class']]"
        [global::Android.Runtime.Register("shouldSkipClass", "(Ljava/lang/Class;)Z", "GetShouldSkipClass_Ljava_lang_Class_Handler:CN.Jmessage.Support.Google.Gson.IExclusionStrategyInvoker, JiguangBindings.Droid")]
        bool ShouldSkipClass(global::Java.Lang.Class p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/interface[@name='ExclusionStrategy']/method[@name='shouldSkipField' and count(parameter)=1 and parameter[1][@type='FieldAttributes']]"
        [global::Android.Runtime.Register("shouldSkipField", "(Lcn/jmessage/support/google/gson/FieldAttributes;)Z", "GetShouldSkipField_Lcn_jmessage_support_google_gson_FieldAttributes_Handler:CN.Jmessage.Support.Google.Gson.IExclusionStrategyInvoker, JiguangBindings.Droid")]
        bool ShouldSkipField(global::CN.Jmessage.Support.Google.Gson.FieldAttributes p0);

    }
}
