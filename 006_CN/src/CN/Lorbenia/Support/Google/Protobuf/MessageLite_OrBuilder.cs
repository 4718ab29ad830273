using Android.Runtime;
using System;

using System.IO;

namespace CN.Lorbenia.Support.Google.Protobuf
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.lorbenia.support.google.protobuf']/interface[@name='MessageLite.Builder']"
    [Register("cn/lorbenia/support/google/protobuf/MessageLite$Builder", "", "CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker")]
    public partial interface IMessageLiteBuilder : IMessageLiteOrBuilder, IJavaObject, Java.Lang.ICloneable
    {
        /// <summary>
        /// Throws if IsInitialized is false, so check it first when required fields may be missing.
        /// </summary>
        [Register("build", "()Lcn/lorbenia/support/google/protobuf/MessageLite;", "GetBuildHandler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        IMessageLite Build();

        /// <summary>
        /// Returns a message even when required fields are unset; use this only when a partial
        /// message is acceptable.
        /// </summary>
        [Register("buildPartial", "()Lcn/lorbenia/support/google/protobuf/MessageLite;", "GetBuildPartialHandler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object BuildPartial();

        /// <summary>
        /// Returned as Java.Lang.Object so it matches Java.Lang.ICloneable; cast the result back to
        /// IMessageLiteBuilder.
        /// </summary>
        [Register("clone", "()Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetCloneHandler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object Clone();

        /// <summary>
        /// Reads one length-prefixed message. Returns false when the stream is already at its end,
        /// so a loop over a delimited stream stops on false rather than on an exception.
        /// </summary>
        [Register("mergeDelimitedFrom", "(Ljava/io/InputStream;)Z", "GetMergeDelimitedFrom_Ljava_io_InputStream_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        bool MergeDelimitedFrom(Stream input);

        /// <summary>
        /// Same as the overload above; the registry lets extension fields be parsed instead of kept
        /// as unknown data.
        /// </summary>
        [Register("mergeDelimitedFrom", "(Ljava/io/InputStream;Lcn/lorbenia/support/google/protobuf/ExtensionRegistryLite;)Z", "GetMergeDelimitedFrom_Ljava_io_InputStream_Lcn_lorbenia_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        bool MergeDelimitedFrom(Stream input, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// Merges into the current contents, so repeated fields append and set scalars are
        /// overwritten. Call a clear first for a fresh parse.
        /// </summary>
        [Register("mergeFrom", "([B)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBHandler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data);

        [Register("mergeFrom", "([BLcn/lorbenia/support/google/protobuf/ExtensionRegistryLite;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBLcn_lorbenia_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// Reads only data[offset .. offset + length); for example offset 4 with length 10 reads
        /// bytes 4 to 13.
        /// </summary>
        [Register("mergeFrom", "([BII)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBIIHandler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data, int offset, int length);

        [Register("mergeFrom", "([BIILcn/lorbenia/support/google/protobuf/ExtensionRegistryLite;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_arrayBIILcn_lorbenia_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(byte[] data, int offset, int length, ExtensionRegistryLite extensionRegistry);

        [Register("mergeFrom", "(Lcn/lorbenia/support/google/protobuf/ByteString;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_lorbenia_support_google_protobuf_ByteString_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(ByteString data);

        [Register("mergeFrom", "(Lcn/lorbenia/support/google/protobuf/ByteString;Lcn/lorbenia/support/google/protobuf/ExtensionRegistryLite;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_lorbenia_support_google_protobuf_ByteString_Lcn_lorbenia_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(ByteString data, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// Leaves the coded stream positioned after the parsed message.
        /// </summary>
        [Register("mergeFrom", "(Lcn/lorbenia/support/google/protobuf/CodedInputStream;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_lorbenia_support_google_protobuf_CodedInputStream_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(CodedInputStream input);

        [Register("mergeFrom", "(Lcn/lorbenia/support/google/protobuf/CodedInputStream;Lcn/lorbenia/support/google/protobuf/ExtensionRegistryLite;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Lcn_lorbenia_support_google_protobuf_CodedInputStream_Lcn_lorbenia_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(CodedInputStream input, ExtensionRegistryLite extensionRegistry);

        /// <summary>
        /// Unlike MergeDelimitedFrom, this reads the stream to its end as a single message.
        /// </summary>
        [Register("mergeFrom", "(Ljava/io/InputStream;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Ljava_io_InputStream_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(Stream input);

        [Register("mergeFrom", "(Ljava/io/InputStream;Lcn/lorbenia/support/google/protobuf/ExtensionRegistryLite;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "GetMergeFrom_Ljava_io_InputStream_Lcn_lorbenia_support_google_protobuf_ExtensionRegistryLite_Handler:CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilderInvoker, PrivoTra.Droid")]
        Java.Lang.Object MergeFrom(Stream input, ExtensionRegistryLite extensionRegistry);
    }
}
