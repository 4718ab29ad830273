using Android.Runtime;

namespace CN.Lorbenia.Support.Google.Gson
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.lorbenia.support.google.gson']/interface[@name='ExclusionStrategy']"
    [global::Android.Runtime.Register("cn/lorbenia/support/google/gson/ExclusionStrategy", "", "CN.Lorbenia.Support.Google.Gson.IExclusionStrategyInvoker")]
    public interface IExclusionStrategy : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.lorbenia.support.google.gson']/interface[@name='ExclusionStrategy']/method[@name='shouldSkipClass' and count(parameter)=1 and parameter[1][@type='Class']]"
        [global::Android.Runtime.Register("shouldSkipClass", "(Ljava/lang/Class;)Z", "GetShouldSkipClass_Ljava_lang_Class_Handler:CN.Lorbenia.Support.Google.Gson.IExclusionStrategyInvoker, JiguangBindings.Droid")]
        bool ShouldSkipClass(global::Java.Lang.Class p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.lorbenia.support.google.gson']/interface[@name='ExclusionStrategy']/method[@name='shouldSkipField' and count(parameter)=1 and parameter[1][@type='FieldAttributes']]"
        [global::Android.Runtime.Register("shouldSkipField", "(Lcn/lorbenia/support/google/gson/FieldAttributes;)Z", "GetShouldSkipField_Lcn_lorbenia_support_google_gson_FieldAttributes_Handler:CN.Lorbenia.Support.Google.Gson.IExclusionStrategyInvoker, JiguangBindings.Droid")]
        bool ShouldSkipField(global::CN.Lorbenia.Support.Google.Gson.FieldAttributes p0);

    }
}
