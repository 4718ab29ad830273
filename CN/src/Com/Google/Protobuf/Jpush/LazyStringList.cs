using Android.Runtime;
using Java.Interop;
using Com.Google.Protobuf.Jpush;

namespace Com.Google.Protobuf.Jpush
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='LazyStringList']"
	[Register ("com/google/protobuf/jpush/LazyStringList", "", "Com.Google.Protobuf.Jpush.ILazyStringListInvoker")]
	public partial interface ILazyStringList : global::Java.Util.IList
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='LazyStringList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.ByteString']]"
		[Register ("add", "(Lcom/google/protobuf/jpush/ByteString;)V", "GetAdd_Lcom_google_protobuf_jpush_ByteString_Handler:Com.Google.Protobuf.Jpush.ILazyStringListInvoker, JiguangBindings.Droid")]
		void Add (global::Com.Google.Protobuf.Jpush.ByteString p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='LazyStringList']/method[@name='getByteString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByteString", "(I)Lcom/google/protobuf/jpush/ByteString;", "GetGetByteString_IHandler:Com.Google.Protobuf.Jpush.ILazyStringListInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.ByteString GetByteString (int p0);

	}
}
