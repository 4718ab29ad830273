/*
 * Wraps a Java pool-factory object so managed code can create one from a PoolConfig and read the
 * memory pools and helpers it exposes. The constructor makes the Java object and attaches its
 * handle to this wrapper. Each property getter calls the matching Java getter through JNI and
 * wraps the returned reference. Each property is paired with a static n_ callback and a handler
 * method, so Java can call back into a managed subclass that overrides it. The class reference and
 * every method ID are looked up once and kept in static fields shared by all instances.
 */
using Android.Runtime;
using System;
using Com.Facebook.Common.Memory;

namespace Com.Facebook.Imagepipeline.Memory
{
    /// <summary>
    /// The attribute maps this type to the named Java class; DoNotGenerateAcw means no separate
    /// Java wrapper class is produced for this type, because the Java class already exists.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/memory/PoolFactory", DoNotGenerateAcw = true)]
    public class PoolFactory : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class reference that class_ref fills in on first use; it stays
        /// IntPtr.Zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                // FindClass does the lookup only while the cached handle is IntPtr.Zero, writes
                // the result back through the ref argument, and returns the cached value on later
                // reads.
                return JNIEnv.FindClass("com/facebook/imagepipeline/memory/PoolFactory", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class used as the target of nonvirtual calls when a managed subclass must reach
        /// this class's own Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Getters compare GetType() with this type to decide between a normal virtual call and a
        /// nonvirtual call on ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(PoolFactory); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer tells the base class whether this
        /// wrapper takes over that reference or must leave it to the caller.
        /// </summary>
        protected PoolFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Constructor method ID, resolved on the first construction of an exact PoolFactory and
        /// reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Lcom_facebook_imagepipeline_memory_PoolConfig_;
        [Android.Runtime.RegisterAttribute(".ctor", "(Lcom/facebook/imagepipeline/memory/PoolConfig;)V", "")]
        public unsafe PoolFactory(global::Com.Facebook.Imagepipeline.Memory.PoolConfig config) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already attached when the Java side created this object first, so the
            // constructor returns without making a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The argument array lives on the stack and is only valid during this constructor; its
            // one slot matches the single PoolConfig parameter in the signature.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(config);
            // For a managed subclass, the Java object is created from the Java type registered for
            // that subclass, so calls the Java side makes to overridden methods are routed back to
            // the managed overrides.
            if (GetType() != typeof(PoolFactory))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/facebook/imagepipeline/memory/PoolConfig;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/facebook/imagepipeline/memory/PoolConfig;)V", __args);
                return;
            }

            // The constructor ID is resolved lazily and then cached; both branches share the same
            // signature string, which must match the Java constructor exactly.
            if (id_ctor_Lcom_facebook_imagepipeline_memory_PoolConfig_ == IntPtr.Zero)
                id_ctor_Lcom_facebook_imagepipeline_memory_PoolConfig_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/facebook/imagepipeline/memory/PoolConfig;)V");
            // Creation happens in two steps so the handle is set on this wrapper before the Java
            // constructor body runs; TransferLocalRef lets the wrapper take over the local
            // reference returned by the first step.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_PoolConfig_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_PoolConfig_, __args);
        }


        /// <summary>
        /// Delegate that Java calls for getBitmapPool on a subclass; it is created once and then
        /// reused.
        /// </summary>
        static Delegate cb_getBitmapPool;
#pragma warning disable 0169
        /// <summary>
        /// The handler is located by the name given as the third argument of the getter's
        /// RegisterAttribute; it wraps n_GetBitmapPool through JNINativeWrapper the first time and
        /// returns the cached delegate afterwards.
        /// </summary>
        static Delegate GetGetBitmapPoolHandler()
        {
            if (cb_getBitmapPool == null)
                cb_getBitmapPool = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBitmapPool);
            return cb_getBitmapPool;
        }

        /// <summary>
        /// Entry point from Java: finds the managed wrapper for the Java this without taking
        /// ownership of the caller's reference, reads the possibly overridden BitmapPool property,
        /// and hands Java a new local reference to the result.
        /// </summary>
        static IntPtr n_GetBitmapPool(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.BitmapPool);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getBitmapPool method ID, resolved on the first read of the property.
        /// </summary>
        static IntPtr id_getBitmapPool;
        public virtual global::Com.Facebook.Imagepipeline.Memory.BitmapPool BitmapPool
        {
            [Android.Runtime.RegisterAttribute("getBitmapPool", "()Lcom/facebook/imagepipeline/memory/BitmapPool;", "GetGetBitmapPoolHandler")]
            get
            {
                if (id_getBitmapPool == IntPtr.Zero)
                    id_getBitmapPool = JNIEnv.GetMethodID(class_ref, "getBitmapPool", "()Lcom/facebook/imagepipeline/memory/BitmapPool;");

                // An exact PoolFactory uses a normal virtual call. A subclass instead calls this
                // class's Java method nonvirtually, so the Java implementation runs rather than
                // the subclass's Java override, which would only call back into managed code. That
                // nonvirtual path looks up its method ID again on every call instead of caching
                // it.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BitmapPool>(JNIEnv.CallObjectMethod(Handle,  id_getBitmapPool), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BitmapPool>(JNIEnv.CallNonvirtualObjectMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBitmapPool", "()Lcom/facebook/imagepipeline/memory/BitmapPool;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getFlexByteArrayPool; it follows the same pattern as
        /// the bitmap pool handler.
        /// </summary>
        static Delegate cb_getFlexByteArrayPool;
#pragma warning disable 0169
        static Delegate GetGetFlexByteArrayPoolHandler()
        {
            if (cb_getFlexByteArrayPool == null)
                cb_getFlexByteArrayPool = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFlexByteArrayPool);
            return cb_getFlexByteArrayPool;
        }

        /// <summary>
        /// Converts the Java this to its managed wrapper and returns the FlexByteArrayPool result
        /// to Java as a local handle.
        /// </summary>
        static IntPtr n_GetFlexByteArrayPool(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FlexByteArrayPool);
        }
#pragma warning restore 0169

        static IntPtr id_getFlexByteArrayPool;
        public virtual global::Com.Facebook.Imagepipeline.Memory.FlexByteArrayPool FlexByteArrayPool
        {
            [Android.Runtime.RegisterAttribute("getFlexByteArrayPool", "()Lcom/facebook/imagepipeline/memory/FlexByteArrayPool;", "GetGetFlexByteArrayPoolHandler")]
            get
            {
                if (id_getFlexByteArrayPool == IntPtr.Zero)
                    id_getFlexByteArrayPool = JNIEnv.GetMethodID(class_ref, "getFlexByteArrayPool", "()Lcom/facebook/imagepipeline/memory/FlexByteArrayPool;");

                // Same dispatch rule as BitmapPool: a virtual call for an exact PoolFactory and a
                // nonvirtual call on ThresholdClass for subclasses. The returned local reference
                // is taken over by the wrapper.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.FlexByteArrayPool>(JNIEnv.CallObjectMethod(Handle,  id_getFlexByteArrayPool), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.FlexByteArrayPool>(JNIEnv.CallNonvirtualObjectMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFlexByteArrayPool", "()Lcom/facebook/imagepipeline/memory/FlexByteArrayPool;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for the int getter; its signature returns int instead of IntPtr,
        /// because a primitive needs no handle conversion.
        /// </summary>
        static Delegate cb_getFlexByteArrayPoolMaxNumThreads;
#pragma warning disable 0169
        static Delegate GetGetFlexByteArrayPoolMaxNumThreadsHandler()
        {
            if (cb_getFlexByteArrayPoolMaxNumThreads == null)
                cb_getFlexByteArrayPoolMaxNumThreads = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetFlexByteArrayPoolMaxNumThreads);
            return cb_getFlexByteArrayPoolMaxNumThreads;
        }

        static int n_GetFlexByteArrayPoolMaxNumThreads(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int result goes straight back to Java with no local reference to create.
            return __this.FlexByteArrayPoolMaxNumThreads;
        }
#pragma warning restore 0169

        static IntPtr id_getFlexByteArrayPoolMaxNumThreads;
        public virtual unsafe int FlexByteArrayPoolMaxNumThreads
        {
            [Android.Runtime.RegisterAttribute("getFlexByteArrayPoolMaxNumThreads", "()I", "GetGetFlexByteArrayPoolMaxNumThreadsHandler")]
            get
            {
                if (id_getFlexByteArrayPoolMaxNumThreads == IntPtr.Zero)
                    id_getFlexByteArrayPoolMaxNumThreads = JNIEnv.GetMethodID(class_ref, "getFlexByteArrayPoolMaxNumThreads", "()I");

                // Uses the int-returning JNI calls, so no object wrapping is involved; the Java
                // method signature is "()I".
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle,  id_getFlexByteArrayPoolMaxNumThreads);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFlexByteArrayPoolMaxNumThreads", "()I"));
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getNativeMemoryChunkPool.
        /// </summary>
        static Delegate cb_getNativeMemoryChunkPool;
#pragma warning disable 0169
        static Delegate GetGetNativeMemoryChunkPoolHandler()
        {
            if (cb_getNativeMemoryChunkPool == null)
                cb_getNativeMemoryChunkPool = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetNativeMemoryChunkPool);
            return cb_getNativeMemoryChunkPool;
        }

        static IntPtr n_GetNativeMemoryChunkPool(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the managed property, which may be overridden, and converts the result to a
            // local reference that Java receives.
            return JNIEnv.ToLocalJniHandle(__this.NativeMemoryChunkPool);
        }
#pragma warning restore 0169

        static IntPtr id_getNativeMemoryChunkPool;
        public virtual global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool NativeMemoryChunkPool
        {
            [Android.Runtime.RegisterAttribute("getNativeMemoryChunkPool", "()Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;", "GetGetNativeMemoryChunkPoolHandler")]
            get
            {
                if (id_getNativeMemoryChunkPool == IntPtr.Zero)
                    id_getNativeMemoryChunkPool = JNIEnv.GetMethodID(class_ref, "getNativeMemoryChunkPool", "()Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;");

                // Virtual call for an exact PoolFactory and nonvirtual call on ThresholdClass
                // otherwise; the result is wrapped as NativeMemoryChunkPool.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool>(JNIEnv.CallObjectMethod(Handle,  id_getNativeMemoryChunkPool), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool>(JNIEnv.CallNonvirtualObjectMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNativeMemoryChunkPool", "()Lcom/facebook/imagepipeline/memory/NativeMemoryChunkPool;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getPooledByteBufferFactory.
        /// </summary>
        static Delegate cb_getPooledByteBufferFactory;
#pragma warning disable 0169
        static Delegate GetGetPooledByteBufferFactoryHandler()
        {
            if (cb_getPooledByteBufferFactory == null)
                cb_getPooledByteBufferFactory = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPooledByteBufferFactory);
            return cb_getPooledByteBufferFactory;
        }

        static IntPtr n_GetPooledByteBufferFactory(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PooledByteBufferFactory);
        }
#pragma warning restore 0169

        static IntPtr id_getPooledByteBufferFactory;
        /// <summary>
        /// The Java return type lives in the com.facebook.common.memory package, and the property
        /// exposes it as the IPooledByteBufferFactory interface.
        /// </summary>
        public virtual IPooledByteBufferFactory PooledByteBufferFactory
        {
            [Android.Runtime.RegisterAttribute("getPooledByteBufferFactory", "()Lcom/facebook/common/memory/PooledByteBufferFactory;", "GetGetPooledByteBufferFactoryHandler")]
            get
            {
                if (id_getPooledByteBufferFactory == IntPtr.Zero)
                    id_getPooledByteBufferFactory = JNIEnv.GetMethodID(class_ref, "getPooledByteBufferFactory", "()Lcom/facebook/common/memory/PooledByteBufferFactory;");

                // GetObject is asked for the interface type, so the returned Java reference is
                // wrapped as IPooledByteBufferFactory.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IPooledByteBufferFactory>(JNIEnv.CallObjectMethod(Handle,  id_getPooledByteBufferFactory), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IPooledByteBufferFactory>(JNIEnv.CallNonvirtualObjectMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPooledByteBufferFactory", "()Lcom/facebook/common/memory/PooledByteBufferFactory;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getPooledByteStreams.
        /// </summary>
        static Delegate cb_getPooledByteStreams;
#pragma warning disable 0169
        static Delegate GetGetPooledByteStreamsHandler()
        {
            if (cb_getPooledByteStreams == null)
                cb_getPooledByteStreams = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPooledByteStreams);
            return cb_getPooledByteStreams;
        }

        static IntPtr n_GetPooledByteStreams(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PooledByteStreams);
        }
#pragma warning restore 0169

        static IntPtr id_getPooledByteStreams;
        /// <summary>
        /// The JNI signature names the com.facebook.common.memory class, so it differs from the
        /// imagepipeline.memory types returned by the other getters.
        /// </summary>
        public virtual global::Com.Facebook.Common.Memory.PooledByteStreams PooledByteStreams
        {
            [Android.Runtime.RegisterAttribute("getPooledByteStreams", "()Lcom/facebook/common/memory/PooledByteStreams;", "GetGetPooledByteStreamsHandler")]
            get
            {
                if (id_getPooledByteStreams == IntPtr.Zero)
                    id_getPooledByteStreams = JNIEnv.GetMethodID(class_ref, "getPooledByteStreams", "()Lcom/facebook/common/memory/PooledByteStreams;");

                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.PooledByteStreams>(JNIEnv.CallObjectMethod(Handle,  id_getPooledByteStreams), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.PooledByteStreams>(JNIEnv.CallNonvirtualObjectMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPooledByteStreams", "()Lcom/facebook/common/memory/PooledByteStreams;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getSharedByteArray.
        /// </summary>
        static Delegate cb_getSharedByteArray;
#pragma warning disable 0169
        static Delegate GetGetSharedByteArrayHandler()
        {
            if (cb_getSharedByteArray == null)
                cb_getSharedByteArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSharedByteArray);
            return cb_getSharedByteArray;
        }

        static IntPtr n_GetSharedByteArray(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SharedByteArray);
        }
#pragma warning restore 0169

        static IntPtr id_getSharedByteArray;
        public virtual global::Com.Facebook.Imagepipeline.Memory.SharedByteArray SharedByteArray
        {
            [Android.Runtime.RegisterAttribute("getSharedByteArray", "()Lcom/facebook/imagepipeline/memory/SharedByteArray;", "GetGetSharedByteArrayHandler")]
            get
            {
                if (id_getSharedByteArray == IntPtr.Zero)
                    id_getSharedByteArray = JNIEnv.GetMethodID(class_ref, "getSharedByteArray", "()Lcom/facebook/imagepipeline/memory/SharedByteArray;");

                // Same dispatch rule as the other object getters; the result is wrapped as
                // SharedByteArray.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.SharedByteArray>(JNIEnv.CallObjectMethod(Handle,  id_getSharedByteArray), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.SharedByteArray>(JNIEnv.CallNonvirtualObjectMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSharedByteArray", "()Lcom/facebook/imagepipeline/memory/SharedByteArray;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getSmallByteArrayPool.
        /// </summary>
        static Delegate cb_getSmallByteArrayPool;
#pragma warning disable 0169
        static Delegate GetGetSmallByteArrayPoolHandler()
        {
            if (cb_getSmallByteArrayPool == null)
                cb_getSmallByteArrayPool = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSmallByteArrayPool);
            return cb_getSmallByteArrayPool;
        }

        static IntPtr n_GetSmallByteArrayPool(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Memory.PoolFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SmallByteArrayPool);
        }
#pragma warning restore 0169

        static IntPtr id_getSmallByteArrayPool;
        /// <summary>
        /// Exposed as IByteArrayPool; the Java signature returns
        /// com.facebook.common.memory.ByteArrayPool.
        /// </summary>
        public virtual IByteArrayPool SmallByteArrayPool
        {
            [Android.Runtime.RegisterAttribute("getSmallByteArrayPool", "()Lcom/facebook/common/memory/ByteArrayPool;", "GetGetSmallByteArrayPoolHandler")]
            get
            {
                if (id_getSmallByteArrayPool == IntPtr.Zero)
                    id_getSmallByteArrayPool = JNIEnv.GetMethodID(class_ref, "getSmallByteArrayPool", "()Lcom/facebook/common/memory/ByteArrayPool;");

                // Virtual call for an exact PoolFactory and nonvirtual call on ThresholdClass for
                // subclasses, as in the other getters.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IByteArrayPool>(JNIEnv.CallObjectMethod(Handle,  id_getSmallByteArrayPool), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IByteArrayPool>(JNIEnv.CallNonvirtualObjectMethod(Handle,  ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSmallByteArrayPool", "()Lcom/facebook/common/memory/ByteArrayPool;")), JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
