/*
 * Binds the Java builder interface nested in MessageLite (the $ in the registered name marks the
 * nesting). The C# interface inherits the getters of IMessageLiteOrBuilder and also extends
 * Java.Lang.ICloneable. Every member is a Register-tagged method whose JNI signature picks one
 * Java overload, so the many overloads sharing the Java name mergeFrom differ only in the
 * parameter part of that signature. Build alone returns IMessageLite, and the two
 * MergeDelimitedFrom overloads return bool. Every other method hands back a Java.Lang.Object,
 * which callers convert before using builder or message members.
 */
using Android.Runtime;
using System;

using System.IO;

namespace CN.Jmessage.Support.Google.Protobuf
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLite.Builder']"
    [Register("cn/jmessage/support/google/protobuf/MessageLite$Builder", "", "CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker")]
    public partial interface IMessageLiteBuilder : IMessageLiteOrBuilder, IJavaObject, Java.Lang.ICloneable
    {
        /// <summary>
        /// Returns IMessageLite directly, so its result needs no conversion, unlike BuildPartial
        /// below, whose JNI signature names the same Java return type.
        /// </summary>
        [Register("build", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetBuildHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        IMessageLite Build();

        /// <summary>
        /// The managed result is a plain Java.Lang.Object; convert it, for example with
        /// JavaCast&lt;IMessageLite&gt;(), to reach the message members.
        /// </summary>
        [Register("buildPartial", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetBuildPartialHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object BuildPartial();

        /// <summary>
        /// The Java signature returns MessageLite$Builder, yet the C# type is Java.Lang.Object, so
        /// convert the copy before treating it as a builder.
        /// </summary>
        [Register("clone", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetCloneHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object Clone();

        /// <summary>
        /// The managed Stream stands for java.io.InputStream in the signature and is converted for
        /// the call; the trailing Z means the Java result is a boolean.
        /// </summary>
        [Register("mergeDelimitedFrom", "(Ljava/io/InputStream;)Z", "GetMergeDelimitedFrom_Ljava_io_InputStream_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        bool MergeDelimitedFrom(Stream input);

        /// <summary>
        /// Same Java method as the one-argument form; the extra ExtensionRegistryLite in the
        /// signature is what selects this overload.
        /// </summary>
        [Register("mergeDelimitedFrom", "(Ljava/io/InputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Z", "GetMergeDelimitedFrom_Ljava_io_InputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        bool MergeDelimitedFrom(Stream input, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// "[B" is the JNI code for a Java byte array, matched here by the C# byte[] parameter.
        /// </summary>
        [Register("mergeFrom", "([B)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data);

        [Register("mergeFrom", "([BLcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBLcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data, ExtensionRegistryLite extensionRegistry);

        [Register("mergeFrom", "([BII)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBIIHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data, int offset, int length);

        [Register("mergeFrom", "([BIILcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBIILcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data, int offset, int length, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// ByteString here is the type under cn/jmessage/support named in the signature, not a type
        /// from any other protobuf package.
        /// </summary>
        [Register("mergeFrom", "(Lcn/jmessage/support/google/protobuf/ByteString;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_ByteString_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(ByteString data);

        [Register("mergeFrom", "(Lcn/jmessage/support/google/protobuf/ByteString;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_ByteString_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(ByteString data, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// CodedInputStream likewise resolves to the cn/jmessage/support type given in the JNI
        /// signature.
        /// </summary>
        [Register("mergeFrom", "(Lcn/jmessage/support/google/protobuf/CodedInputStream;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_CodedInputStream_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(CodedInputStream input);

        [Register("mergeFrom", "(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(CodedInputStream input, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// Unlike MergeDelimitedFrom over the same kind of stream, this overload's signature
        /// returns a builder rather than a boolean.
        /// </summary>
        [Register("mergeFrom", "(Ljava/io/InputStream;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Ljava_io_InputStream_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(Stream input);

        /// <summary>
        /// The connector string encodes this overload's parameter types, InputStream then
        /// ExtensionRegistryLite, so each overload gets its own handler method in the invoker.
        /// </summary>
        [Register("mergeFrom", "(Ljava/io/InputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Ljava_io_InputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(Stream input, ExtensionRegistryLite extensionRegistry);
    }
}
