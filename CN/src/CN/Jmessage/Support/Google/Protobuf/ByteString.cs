/*
 * Exposes a Java byte-string class and its nested Output stream to managed code, so byte sequences
 * held on the Java side can be created, read, compared and converted. Each wrapper type calls
 * through its own static _members table. Arguments go into a stack-allocated JniArgumentValue
 * array, and the Java method is invoked by its "name.signature" key. The returned local reference
 * is handed to a managed peer with TransferLocalRef, which gives the peer ownership. Managed
 * arrays and strings are first copied into temporary Java objects, and their local references are
 * released in finally blocks. GC.KeepAlive keeps managed arguments reachable until the native call
 * has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Protobuf
{
    [Register("cn/jmessage/support/google/protobuf/ByteString", DoNotGenerateAcw = true)]
    public sealed class ByteString : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class and member lookups for the Java class. Every call below passes a
        /// "name.signature" string key to this table, so each key must match the Java method's name
        /// and signature exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/google/protobuf/ByteString", typeof(ByteString));

        [Register("EMPTY")]
        public static ByteString Empty
        {
            get
            {
                // Reads the static EMPTY field from Java on every access. The value is never
                // stored in a managed field, so each get costs a JNI field read.
                return GetObject<ByteString>(_members.StaticFields.GetObjectValue("EMPTY.Lcn/jmessage/support/google/protobuf/ByteString;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handle belongs to _members, so callers only borrow it and must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The base Java.Lang.Object compares against these two members to tell whether the peer is
        /// exactly this binding type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// transfer tells whether the new peer takes over javaReference or leaves the reference
        /// with the caller. The factory methods below pass TransferLocalRef.
        /// </summary>
        internal ByteString(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe bool IsEmpty
        {
            [Register("isEmpty", "()Z", "")]
            get
            {
                // A nonvirtual call runs this exact Java class's isEmpty. Passing null for the
                // arguments means the method takes none.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEmpty.()Z", this, null);
            }
        }

        [Register("asReadOnlyByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
        public unsafe Java.Nio.ByteBuffer AsReadOnlyByteBuffer()
        {
            // The local reference returned here is owned by the ByteBuffer wrapper from the next
            // line onward.
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("asReadOnlyByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
            return GetObject<Java.Nio.ByteBuffer>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("byteAt", "(I)B", "")]
        public unsafe sbyte ByteAt(int index)
        {
            // The single argument slot lives on the stack only for this call. Any check that index
            // is in range is left to the Java method.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(index);
            return _members.InstanceMethods.InvokeNonvirtualSByteMethod("byteAt.(I)B", this, args);
        }

        [Register("copyFrom", "([B)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
        public static unsafe ByteString CopyFrom(byte[] bytes)
        {
            // NewArray copies the managed bytes into a new Java byte[]. The Java method therefore
            // sees a snapshot, and later changes to bytes cannot reach it.
            IntPtr nativeBytes = JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBytes);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copyFrom.([B)Lcn/jmessage/support/google/protobuf/ByteString;", args);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copy-back and release happen only when bytes is non-null. The copy-back mirrors
                // into bytes anything the Java method wrote into the temporary array.
                if (bytes != null)
                {
                    JNIEnv.CopyArray(nativeBytes, bytes);
                    JNIEnv.DeleteLocalRef(nativeBytes);
                }
                // Keeps the managed array reachable until all JNI work on its copy has finished.
                GC.KeepAlive(bytes);
            }
        }

        [Register("copyFrom", "([BII)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
        public static unsafe ByteString CopyFrom(byte[] bytes, int offset, int size)
        {
            // The whole array crosses into Java even though only a slice may be used. For example,
            // with bytes of length 10, offset 2 and size 4, all 10 bytes are copied in and back,
            // and offset and size go to Java as they are.
            IntPtr nativeBytes = JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeBytes);
                args[1] = new JniArgumentValue(offset);
                args[2] = new JniArgumentValue(size);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copyFrom.([BII)Lcn/jmessage/support/google/protobuf/ByteString;", args);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    JNIEnv.CopyArray(nativeBytes, bytes);
                    JNIEnv.DeleteLocalRef(nativeBytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        [Register("copyFrom", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
        public static unsafe ByteString CopyFrom(string text, string charsetName)
        {
            // Both strings become new Java strings, and the text is encoded with the named charset
            // on the Java side rather than in managed code.
            IntPtr nativeText = JNIEnv.NewString(text);
            IntPtr nativeCharsetName = JNIEnv.NewString(charsetName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeText);
                args[1] = new JniArgumentValue(nativeCharsetName);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copyFrom.(Ljava/lang/String;Ljava/lang/String;)Lcn/jmessage/support/google/protobuf/ByteString;", args);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both temporary string references are freed whether the Java call returns
                // normally or throws.
                JNIEnv.DeleteLocalRef(nativeText);
                JNIEnv.DeleteLocalRef(nativeCharsetName);
            }
        }

        [Register("copyFrom", "(Ljava/nio/ByteBuffer;)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
        public static unsafe ByteString CopyFrom(Java.Nio.ByteBuffer buffer)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The buffer is already a Java object, so its handle is passed directly with no
                // managed copy. A null buffer becomes a null Java reference.
                args[0] = new JniArgumentValue(buffer == null ? IntPtr.Zero : buffer.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copyFrom.(Ljava/nio/ByteBuffer;)Lcn/jmessage/support/google/protobuf/ByteString;", args);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the buffer's peer alive so its handle stays valid during the call.
                GC.KeepAlive(buffer);
            }
        }

        [Register("copyFrom", "(Ljava/nio/ByteBuffer;I)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
        public static unsafe ByteString CopyFrom(Java.Nio.ByteBuffer buffer, int size)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(buffer == null ? IntPtr.Zero : buffer.Handle);
                // size is forwarded unchanged as a Java int. Any check of it against the buffer's
                // contents happens in Java.
                args[1] = new JniArgumentValue(size);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copyFrom.(Ljava/nio/ByteBuffer;I)Lcn/jmessage/support/google/protobuf/ByteString;", args);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(buffer);
            }
        }

        [Register("copyFrom", "(Ljava/util/List;)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
        public static unsafe ByteString CopyFrom(IList<ByteString> byteStrings)
        {
            // ToLocalJniHandle returns a local reference to a Java list that carries the items'
            // Java references. That reference is deleted in finally, and byteStrings is kept alive
            // until then.
            IntPtr nativeList = JavaList<ByteString>.ToLocalJniHandle(byteStrings);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeList);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copyFrom.(Ljava/util/List;)Lcn/jmessage/support/google/protobuf/ByteString;", args);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeList);
                GC.KeepAlive(byteStrings);
            }
        }

        [Register("copyFromUtf8", "(Ljava/lang/String;)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
        public static unsafe ByteString CopyFromUtf8(string text)
        {
            // The text is passed as a Java string, and the UTF-8 encoding is done by the Java
            // method.
            IntPtr nativeText = JNIEnv.NewString(text);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeText);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copyFromUtf8.(Ljava/lang/String;)Lcn/jmessage/support/google/protobuf/ByteString;", args);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeText);
            }
        }

        [Register("copyTo", "([BI)V", "")]
        public unsafe void CopyTo(byte[] target, int offset)
        {
            // Java writes into a temporary Java copy of target, not into target itself. The
            // copy-back in finally is the only way the written bytes reach the managed array;
            // without it, target would stay unchanged.
            IntPtr nativeTarget = JNIEnv.NewArray(target);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeTarget);
                args[1] = new JniArgumentValue(offset);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("copyTo.([BI)V", this, args);
            }
            finally
            {
                // Because this runs in finally, whatever the Java method wrote before throwing is
                // still copied into target.
                if (target != null)
                {
                    JNIEnv.CopyArray(nativeTarget, target);
                    JNIEnv.DeleteLocalRef(nativeTarget);
                }
                GC.KeepAlive(target);
            }
        }

        [Register("copyTo", "([BIII)V", "")]
        public unsafe void CopyTo(byte[] target, int sourceOffset, int targetOffset, int numberToCopy)
        {
            // The full target array crosses to Java and back whatever numberToCopy is. For
            // example, a 1 MB target with numberToCopy 4 still moves 1 MB in each direction.
            IntPtr nativeTarget = JNIEnv.NewArray(target);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeTarget);
                args[1] = new JniArgumentValue(sourceOffset);
                args[2] = new JniArgumentValue(targetOffset);
                args[3] = new JniArgumentValue(numberToCopy);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("copyTo.([BIII)V", this, args);
            }
            finally
            {
                if (target != null)
                {
                    JNIEnv.CopyArray(nativeTarget, target);
                    JNIEnv.DeleteLocalRef(nativeTarget);
                }
                GC.KeepAlive(target);
            }
        }

        [Register("copyTo", "(Ljava/nio/ByteBuffer;)V", "")]
        public unsafe void CopyTo(Java.Nio.ByteBuffer target)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A ByteBuffer is a Java object, so the Java method writes into it directly and no
                // copy-back step is needed.
                args[0] = new JniArgumentValue(target == null ? IntPtr.Zero : target.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("copyTo.(Ljava/nio/ByteBuffer;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(target);
            }
        }

        [Register("equals", "(Ljava/lang/Object;)Z", "")]
        public override unsafe bool Equals(Java.Lang.Object other)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Equality is decided by the Java equals on this object. A null argument is passed
                // as a null Java reference.
                args[0] = new JniArgumentValue(other == null ? IntPtr.Zero : other.Handle);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("equals.(Ljava/lang/Object;)Z", this, args);
            }
            finally
            {
                GC.KeepAlive(other);
            }
        }

        [Register("hashCode", "()I", "")]
        public override unsafe int GetHashCode()
        {
            // The hash comes from Java hashCode, so it agrees with the Java-based Equals above
            // when instances are used as dictionary keys.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("hashCode.()I", this, null);
        }

        [Register("newCodedInput", "()Lcn/jmessage/support/google/protobuf/CodedInputStream;", "")]
        public unsafe CodedInputStream NewCodedInput()
        {
            // The returned local reference is transferred to the managed CodedInputStream peer.
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newCodedInput.()Lcn/jmessage/support/google/protobuf/CodedInputStream;", this, null);
            return GetObject<CodedInputStream>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("newInput", "()Ljava/io/InputStream;", "")]
        public unsafe System.IO.Stream NewInput()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newInput.()Ljava/io/InputStream;", this, null);
            // InputStreamInvoker wraps the Java InputStream as a System.IO.Stream and takes
            // ownership of the local reference.
            return InputStreamInvoker.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("newOutput", "()Lcn/jmessage/support/google/protobuf/ByteString$Output;", "")]
        public static unsafe Output NewOutput()
        {
            // The factory lives on the outer class, but the result is typed with the nested Output
            // binding below.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newOutput.()Lcn/jmessage/support/google/protobuf/ByteString$Output;", null);
            return GetObject<Output>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("newOutput", "(I)Lcn/jmessage/support/google/protobuf/ByteString$Output;", "")]
        public static unsafe Output NewOutput(int initialCapacity)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // initialCapacity is passed as a Java int, and any handling of its value happens in
            // Java.
            args[0] = new JniArgumentValue(initialCapacity);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newOutput.(I)Lcn/jmessage/support/google/protobuf/ByteString$Output;", args);
            return GetObject<Output>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("size", "()I", "")]
        public unsafe int Size()
        {
            // Each call is a JNI round trip, so loops that need the size repeatedly should read it
            // once.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("size.()I", this, null);
        }

        [Register("toByteArray", "()[B", "")]
        public unsafe byte[] ToByteArray()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toByteArray.()[B", this, null);
            // GetArray copies the Java byte[] into a new managed array and releases the local
            // reference. Writing to the returned array does not change this object.
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        [Register("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string ToString(string charsetName)
        {
            // The charset name is passed as a Java string, and decoding happens on the Java side.
            IntPtr nativeCharsetName = JNIEnv.NewString(charsetName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCharsetName);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toString.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCharsetName);
            }
        }

        [Register("toStringUtf8", "()Ljava/lang/String;", "")]
        public unsafe string ToStringUtf8()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toStringUtf8.()Ljava/lang/String;", this, null);
            // The Java string result is copied into a managed string, and its local reference is
            // released.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Binding for the nested Output class that NewOutput returns. Writes go through the
        /// FilterOutputStream base, and ToByteString returns the result of the Java toByteString.
        /// </summary>
        [Register("cn/jmessage/support/google/protobuf/ByteString$Output", DoNotGenerateAcw = true)]
        public sealed class Output : Java.IO.FilterOutputStream
        {
            /// <summary>
            /// The nested class needs its own member table: its keys resolve against the Output
            /// class, not the outer class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/google/protobuf/ByteString$Output", typeof(Output));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Instances are created from Java references returned by NewOutput.
            /// </summary>
            internal Output(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("toByteString", "()Lcn/jmessage/support/google/protobuf/ByteString;", "")]
            public unsafe ByteString ToByteString()
            {
                // The returned local reference is owned by the new ByteString peer.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toByteString.()Lcn/jmessage/support/google/protobuf/ByteString;", this, null);
                return GetObject<ByteString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
