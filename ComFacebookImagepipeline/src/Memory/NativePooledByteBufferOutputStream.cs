/*
 * Wraps a Java output stream built on a NativeMemoryChunkPool, which takes single bytes through
 * Write, reports Size and returns a NativePooledByteBuffer from toByteBuffer. Two constructors
 * create the Java peer from the pool, one of them also taking an initial capacity. When Java calls
 * these methods on a managed subclass, the n_ callbacks send them back to the managed overrides.
 * The nested InvalidStreamException wraps a Java runtime exception that has a no-argument
 * constructor.
 */
using Android.Runtime;
using System;

namespace Com.Facebook.Imagepipeline.Memory {
    [Register ("com/facebook/imagepipeline/memory/NativePooledByteBufferOutputStream", DoNotGenerateAcw = true)]
    public class NativePooledByteBufferOutputStream : global::Com.Facebook.Common.Memory.PooledByteBufferOutputStream {
        /// <summary>
        /// Cached class reference, filled through class_ref on first use.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The two constructor IDs are kept apart because each matches a different JNI signature.
        /// </summary>
        static IntPtr id_ctor_NativeMemoryChunkPool;
        static IntPtr id_ctor_NativeMemoryChunkPool_I;
        /// <summary>
        /// The cb_ delegates and id_ method IDs are created lazily on first use and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_size;
        static IntPtr id_size;
        static Delegate cb_toByteBuffer;
        static IntPtr id_toByteBuffer;
        static Delegate cb_write_I;
        static IntPtr id_write_I;

        /// <summary>
        /// Meets the base class's IPooledByteBuffer-typed contract by returning the more specific
        /// NativePooledByteBuffer; both paths reach the Java toByteBuffer method.
        /// </summary>
        public override global::Com.Facebook.Common.Memory.IPooledByteBuffer ToByteBuffer ()
        {
            return ToNativePooledByteBuffer ();
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/NativePooledByteBufferOutputStream", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used with ThresholdType to choose between virtual and nonvirtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (NativePooledByteBufferOutputStream); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this object takes ownership of
        /// it.
        /// </summary>
        protected NativePooledByteBufferOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;)V", "")]
        public unsafe NativePooledByteBufferOutputStream (NativeMemoryChunkPool pool) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (pool);
            // A managed subclass needs a Java instance of its own Java type, found from GetType()
            // and the signature string, rather than an instance of this class.
            if (GetType () != typeof (NativePooledByteBufferOutputStream)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the Java constructor on the instance that
                // StartCreateInstance allocated.
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;)V", __args);
                return;
            }

            // The constructor ID is looked up once and cached for later instances.
            if (id_ctor_NativeMemoryChunkPool == IntPtr.Zero)
                id_ctor_NativeMemoryChunkPool = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;)V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_NativeMemoryChunkPool, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_NativeMemoryChunkPool, __args);
        }

        /// <summary>
        /// Same creation steps as the single-argument constructor, with initialCapacity passed as a
        /// second, int argument.
        /// </summary>
        [Register (".ctor", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;I)V", "")]
        public unsafe NativePooledByteBufferOutputStream (NativeMemoryChunkPool pool, int initialCapacity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Two slots: the pool reference and the initial capacity, in the order the signature
            // lists them.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (pool);
            __args [1] = new JValue (initialCapacity);
            if (GetType () != typeof (NativePooledByteBufferOutputStream)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;I)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;I)V", __args);
                return;
            }

            if (id_ctor_NativeMemoryChunkPool_I == IntPtr.Zero)
                id_ctor_NativeMemoryChunkPool_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;I)V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_NativeMemoryChunkPool_I, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_NativeMemoryChunkPool_I, __args);
        }

        /// <summary>
        /// This is the delegate named in the Register attribute on Size; Java's size on a managed
        /// subclass calls it, and it is created once and then cached.
        /// </summary>
        static Delegate GetSizeHandler ()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_Size));
            return cb_size;
        }

        static int n_Size (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the Java caller's reference with the caller.
            var __this = global::Java.Lang.Object.GetObject<NativePooledByteBufferOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Size ();
        }

        [Register ("size", "()I", "GetSizeHandler")]
        public override int Size ()
        {
            if (id_size == IntPtr.Zero)
                id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");

            // Dispatch is virtual only when the runtime type is exactly this class. A managed
            // subclass gets a nonvirtual call, so its Java peer does not send the call back to the
            // managed override and loop.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_size);
            else
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
        }

        /// <summary>
        /// Caches the callback that Java's toByteBuffer uses on a managed subclass.
        /// </summary>
        static Delegate GetToNativePooledByteBufferHandler ()
        {
            if (cb_toByteBuffer == null)
                cb_toByteBuffer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_ToNativePooledByteBuffer));
            return cb_toByteBuffer;
        }

        static IntPtr n_ToNativePooledByteBuffer (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<NativePooledByteBufferOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives the Java caller a local reference to the returned buffer's
            // Java object.
            return JNIEnv.ToLocalJniHandle (__this.ToNativePooledByteBuffer ());
        }

        [Register ("toByteBuffer", "()Lcom/facebook/imagepipeline/memory/NativePooledByteBuffer;", "GetToNativePooledByteBufferHandler")]
        public virtual NativePooledByteBuffer ToNativePooledByteBuffer ()
        {
            if (id_toByteBuffer == IntPtr.Zero)
                id_toByteBuffer = JNIEnv.GetMethodID (class_ref, "toByteBuffer", "()Lcom/facebook/imagepipeline/memory/NativePooledByteBuffer;");

            // The local reference returned by Java goes to GetObject with TransferLocalRef, which
            // yields the managed wrapper for it.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<NativePooledByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_toByteBuffer), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<NativePooledByteBuffer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toByteBuffer", "()Lcom/facebook/imagepipeline/memory/NativePooledByteBuffer;")), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetWrite_IHandler ()
        {
            if (cb_write_I == null)
                cb_write_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_Write_I));
            return cb_write_I;
        }

        /// <summary>
        /// Java write calls on a managed subclass land here and run the managed Write override.
        /// </summary>
        static void n_Write_I (IntPtr jnienv, IntPtr native__this, int oneByte)
        {
            var __this = global::Java.Lang.Object.GetObject<NativePooledByteBufferOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Write (oneByte);
        }

        [Register ("write", "(I)V", "GetWrite_IHandler")]
        public override unsafe void Write (int oneByte)
        {
            // The method ID is cached after the first call, but the nonvirtual branch looks it up
            // again each time.
            if (id_write_I == IntPtr.Zero)
                id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");

            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (oneByte);

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_write_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I)V"), __args);
        }

        /// <summary>
        /// Java exception type nested in the stream class, exposed as a managed RuntimeException
        /// subclass.
        /// </summary>
        [Register ("com/facebook/imagepipeline/memory/NativePooledByteBufferOutputStream$InvalidStreamException", DoNotGenerateAcw = true)]
        public class InvalidStreamException : global::Java.Lang.RuntimeException {
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;

            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/NativePooledByteBufferOutputStream$InvalidStreamException", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (InvalidStreamException); }
            }

            protected InvalidStreamException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register (".ctor", "()V", "")]
            public InvalidStreamException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java peer already exists.
                if (Handle != IntPtr.Zero)
                    return;

                // Constructs through the subclass's Java type when the managed type is derived;
                // Array.Empty supplies the empty argument list for the no-argument constructor.
                if (GetType () != typeof (InvalidStreamException)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                    return;
                }

                // Cached after the first construction.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
            }
        }
    }
}
