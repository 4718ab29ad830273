/*
 * Binds the Java message-lite interface so that managed code can call serialization and builder
 * methods on a Java message object through JNI. Each member's Register attribute pairs the Java
 * method name with its JNI signature. For example, "()[B" on toByteArray means no arguments and a
 * byte array result. The attribute also names a handler getter on the invoker type used to wrap a
 * Java object. IMessageLite extends IMessageLiteOrBuilder, so it also exposes
 * DefaultInstanceForType and IsInitialized. NewBuilderForType and ToBuilder return
 * IMessageLiteBuilder, whose Build returns IMessageLite again, giving a
 * message-to-builder-to-message round trip. The stream overloads take System.IO.Stream, while
 * their signatures name java.io.OutputStream, so the binding layer maps between the two stream
 * types.
 */
using Android.Runtime;
using Java.Interop;
using Com.Google.Protobuf.Jpush;

namespace Com.Google.Protobuf.Jpush
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']"
	[Register ("com/google/protobuf/jpush/MessageLite", "", "Com.Google.Protobuf.Jpush.IMessageLiteInvoker")]
	public partial interface IMessageLite : global::Com.Google.Protobuf.Jpush.IMessageLiteOrBuilder
	{
		/// <summary>
		/// Bound from getSerializedSize with JNI signature "()I", a Java int mapped to a 32-bit C#
		/// int. Only a getter is registered, so the property is read-only.
		/// </summary>
		int SerializedSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='getSerializedSize' and count(parameter)=0]"
			[Register ("getSerializedSize", "()I", "GetGetSerializedSizeHandler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='newBuilderForType' and count(parameter)=0]"
		[Register ("newBuilderForType", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetNewBuilderForTypeHandler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder NewBuilderForType ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='toBuilder' and count(parameter)=0]"
		[Register ("toBuilder", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetToBuilderHandler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder ToBuilder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='toByteArray' and count(parameter)=0]"
		[Register ("toByteArray", "()[B", "GetToByteArrayHandler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")]
		byte[] ToByteArray ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='toByteString' and count(parameter)=0]"
		[Register ("toByteString", "()Lcom/google/protobuf/jpush/ByteString;", "GetToByteStringHandler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.ByteString ToByteString ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='writeDelimitedTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeDelimitedTo", "(Ljava/io/OutputStream;)V", "GetWriteDelimitedTo_Ljava_io_OutputStream_Handler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")]
		void WriteDelimitedTo (global::System.IO.Stream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.CodedOutputStream']]"
		[Register ("writeTo", "(Lcom/google/protobuf/jpush/CodedOutputStream;)V", "GetWriteTo_Lcom_google_protobuf_jpush_CodedOutputStream_Handler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")]
		void WriteTo (global::Com.Google.Protobuf.Jpush.CodedOutputStream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLite']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeTo", "(Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_io_OutputStream_Handler:Com.Google.Protobuf.Jpush.IMessageLiteInvoker, JiguangBindings.Droid")]
		void WriteTo (global::System.IO.Stream p0);

	}
}
