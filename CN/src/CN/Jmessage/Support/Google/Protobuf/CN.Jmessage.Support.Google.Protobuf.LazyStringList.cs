using Android.Runtime;

namespace CN.Jmessage.Support.Google.Protobuf
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='LazyStringList']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/LazyStringList", "", "CN.Jmessage.Support.Google.Protobuf.ILazyStringListInvoker")]
    public interface ILazyStringList : global::Java.Util.IList
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='LazyStringList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='ByteString']]"
        [global::Android.Runtime.Register("add", "(Lcn/jmessage/support/google/protobuf/ByteString;)V", "GetAdd_Lcn_jmessage_support_google_protobuf_ByteString_Handler:CN.Jmessage.Support.Google.Protobuf.ILazyStringListInvoker, JiguangBindings.Droid")]
        void Add(global::CN.Jmessage.Support.Google.Protobuf.ByteString p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='LazyStringList']/method[@name='getByteString' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("getByteString", "(I)Lcn/jmessage/support/google/protobuf/ByteString;", "GetGetByteString_IHandler:CN.Jmessage.Support.Google.Protobuf.ILazyStringListInvoker, JiguangBindings.Droid")]
        global::CN.Jmessage.Support.Google.Protobuf.ByteString GetByteString(int p0);

    }
}
