/*
 * Gives AbstractMessageLite a concrete managed type, so a Java object whose class has no managed
 * binding can still be wrapped as an AbstractMessageLite. Each override calls the Java method of
 * the same name through the member table. Object results are wrapped as IMessageLite or
 * IMessageLiteBuilder, and primitive results are returned as they are. The class is registered
 * under the same Java class name as its abstract base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Protobuf
{
    [Register("cn/jmessage/support/google/protobuf/AbstractMessageLite", DoNotGenerateAcw = true)]
    internal class AbstractMessageLiteInvoker : AbstractMessageLite
    {
        /// <summary>
        /// Keyed to the invoker type, so ThresholdType reports the invoker while the Java class
        /// stays the same as the base's.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/google/protobuf/AbstractMessageLite", typeof(AbstractMessageLiteInvoker));

        /// <summary>
        /// Public so the runtime can build an invoker around a handle whose declared type is the
        /// abstract base.
        /// </summary>
        public AbstractMessageLiteInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass is not overridden here. The base's value applies, which names the same
        /// Java class.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public override unsafe int SerializedSize
        {
            [Register("getSerializedSize", "()I", "GetGetSerializedSizeHandler")]
            get
            {
                // The abstract-method call dispatches virtually in Java, so the Java subclass's
                // own getSerializedSize runs.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getSerializedSize.()I", this, null);
            }
        }

        [Register("newBuilderForType", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetNewBuilderForTypeHandler")]
        public override unsafe IMessageLiteBuilder NewBuilderForType()
        {
            // A new local reference comes back from each call. GetObject takes it over through
            // TransferLocalRef.
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("newBuilderForType.()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", this, null);
            return GetObject<IMessageLiteBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("toBuilder", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetToBuilderHandler")]
        public override unsafe IMessageLiteBuilder ToBuilder()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("toBuilder.()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", this, null);
            return GetObject<IMessageLiteBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("writeTo", "(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V", "GetWriteTo_Lcn_jmessage_support_google_protobuf_CodedOutputStream_Handler")]
        public override unsafe void WriteTo(CodedOutputStream output)
        {
            try
            {
                // One stack slot holds the single JNI argument, and stackalloc needs the unsafe
                // context.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null output stream is passed to Java as a null reference, IntPtr.Zero, rather
                // than causing a managed exception here.
                args[0] = new JniArgumentValue(output == null ? IntPtr.Zero : output.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeTo.(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V", this, args);
            }
            finally
            {
                // Keeps the output wrapper alive until the Java call returns, so its handle stays
                // valid while Java uses it.
                GC.KeepAlive(output);
            }
        }

        public override unsafe IMessageLite DefaultInstanceForType
        {
            [Register("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getDefaultInstanceForType.()Lcn/jmessage/support/google/protobuf/MessageLite;", this, null);
                return GetObject<IMessageLite>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe bool IsInitialized
        {
            [Register("isInitialized", "()Z", "GetIsInitializedHandler")]
            get
            {
                // The result is a Java boolean that the call returns as a managed bool.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isInitialized.()Z", this, null);
            }
        }
    }
}
