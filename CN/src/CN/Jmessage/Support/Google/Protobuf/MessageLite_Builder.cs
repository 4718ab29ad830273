/*
 * Declares the C# side of a Java protobuf-lite interface with two read-only members. Each member's
 * Register attribute ties it to a Java getter by name and JNI signature, plus a connector naming
 * the invoker handler.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Google.Protobuf
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='MessageLiteOrBuilder']"
    [Register("cn/jmessage/support/google/protobuf/MessageLiteOrBuilder", "", "CN.Jmessage.Support.Google.Protobuf.IMessageLiteOrBuilderInvoker")]
    public partial interface IMessageLiteOrBuilder : IJavaObject
    {
        IMessageLite DefaultInstanceForType
        {
            [Register("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetGetDefaultInstanceForTypeHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteOrBuilderInvoker, PrivoTra.Droid")]
            get;
        }

        bool IsInitialized
        {
            // The "()Z" signature means no arguments and a Java boolean result, which the binding
            // surfaces as a C# bool.
            [Register("isInitialized", "()Z", "GetIsInitializedHandler:CN.Jmessage.Support.Google.Protobuf.IMessageLiteOrBuilderInvoker, PrivoTra.Droid")]
            get;
        }
    }
}
