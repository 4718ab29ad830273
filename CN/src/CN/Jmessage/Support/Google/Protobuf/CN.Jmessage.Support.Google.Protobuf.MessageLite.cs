/*
 * Describes a Java protobuf message to managed code: its encoded size, builders, and serialization
 * to a byte array, a ByteString, a stream or a CodedOutputStream. Under protobuf rules,
 * NewBuilderForType gives an empty builder of the same type and ToBuilder gives one pre-filled
 * with this message's fields. Each member's Register attribute pairs the Java method name and JNI
 * signature with a handler on the invoker type it names, and calls cross into Java through that
 * handler. Java OutputStream parameters appear as System.IO.Stream, so both WriteTo overloads map
 * to Java writeTo and differ only by JNI signature.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Google.Protobuf
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/MessageLite", "", "CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker")]
    public interface IMessageLite : global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteOrBuilder
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='getSerializedSize' and count(parameter)=0]"
        int SerializedSize {
            // The attribute sits on the getter because Java exposes getSerializedSize as a method
            // while C# shows it as a property. Under protobuf encoding the value is the byte count
            // that ToByteArray produces. For example, a message whose int32 field 1 is set to 1
            // encodes as tag byte 0x08 and then value 0x01, so the size is 2. WriteDelimitedTo
            // first writes this size as a varint, which takes one byte for sizes up to 127, so
            // that message needs 3 bytes in all. A size from 128 to 16383 takes a two-byte prefix.
            [global::Android.Runtime.Register("getSerializedSize", "()I", "GetGetSerializedSizeHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='newBuilderForType' and count(parameter)=0]"
        [global::Android.Runtime.Register("newBuilderForType", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetNewBuilderForTypeHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
        global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder NewBuilderForType();

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='toBuilder' and count(parameter)=0]"
        [global::Android.Runtime.Register("toBuilder", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetToBuilderHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
        global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder ToBuilder();

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='toByteArray' and count(parameter)=0]"
        [global::Android.Runtime.Register("toByteArray", "()[B", "GetToByteArrayHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
        byte[] ToByteArray();

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='toByteString' and count(parameter)=0]"
        [global::Android.Runtime.Register("toByteString", "()Lcn/jmessage/support/google/protobuf/ByteString;", "GetToByteStringHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
        global::CN.Jmessage.Support.Google.Protobuf.ByteString ToByteString();

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='writeDelimitedTo' and count(parameter)=1 and parameter[1][@type='OutputStream']]"
        [global::Android.Runtime.Register("writeDelimitedTo", "(Ljava/io/OutputStream;)V", "GetWriteDelimitedTo_Ljava_io_OutputStream_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
        void WriteDelimitedTo(global::System.IO.Stream p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='CodedOutputStream']]"
        [global::Android.Runtime.Register("writeTo", "(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V", "GetWriteTo_Lcn_jmessage_support_google_protobuf_CodedOutputStream_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
        void WriteTo(global::CN.Jmessage.Support.Google.Protobuf.CodedOutputStream p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='OutputStream']]"
        [global::Android.Runtime.Register("writeTo", "(Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_io_OutputStream_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteInvoker, JiguangBindings.Droid")]
        void WriteTo(global::System.IO.Stream p0);

    }
}
