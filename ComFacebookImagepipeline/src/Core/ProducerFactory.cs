/*
 * Lets C# code ask a Java producer-factory class, through JNI, to build each kind of
 * image-pipeline producer; most factories wrap an input producer passed in by the caller. Each
 * instance method follows one path: look up and cache a jmethodID, pack the arguments into a
 * stack-allocated JValue array, call into Java, and wrap the returned local reference in a managed
 * object that takes ownership of it. Every instance factory is virtual and is paired with a static
 * handler and an n_ callback, so a managed subclass can override it and Java calls on that
 * subclass's peer reach the override. Four factories are static; they call the Java class directly
 * and have no callback. All method IDs, delegates and the class handle live in static fields
 * shared by every instance and filled lazily on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Core {
    /// <summary>
    /// Register binds this managed type to the Java class by its JNI name, and DoNotGenerateAcw
    /// tells the build not to emit a Java wrapper class for this type, because the Java class named
    /// here already exists and is the peer.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/core/ProducerFactory", DoNotGenerateAcw=true)]
    public class ProducerFactory : global::Java.Lang.Object {
        /// <summary>
        /// Global JNI reference to the Java class. It stays IntPtr.Zero until class_ref first runs
        /// FindClass, which stores the handle back through its ref parameter so later accesses
        /// reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the static Java factory newAddImageTransformMetaDataProducer, zero until
        /// the first call. Static factories keep only an ID and no callback delegate, because Java
        /// never dispatches a static call to a managed override.
        /// </summary>
        static IntPtr id_newAddImageTransformMetaDataProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        /// <summary>
        /// Native-callback delegate for the thread-handoff factory. Its Get...Handler builds it
        /// once and keeps it in this static field, so every registration receives the same delegate
        /// and it stays reachable.
        /// </summary>
        static Delegate cb_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_;
        /// <summary>
        /// Method ID for the two-argument handoff factory (producer, queue); the signature string
        /// used in the lookup has to match the one in the Register attribute on that method.
        /// </summary>
        static IntPtr id_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_;
        /// <summary>
        /// Each virtual factory owns a cb_ delegate and an id_ method ID like this pair for the
        /// bitmap memory-cache get factory; a delegate is only created when a managed subclass
        /// registers its natives.
        /// </summary>
        static Delegate cb_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        /// <summary>
        /// Static two-producer factory; like the other three static factories it has an id_ field
        /// but no cb_ field.
        /// </summary>
        static IntPtr id_newBranchOnSeparateImagesProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_;
        /// <summary>
        /// Callback for a factory with no Java parameters, so its delegate type has just the JNI
        /// environment and the Java this as inputs and a reference as the result.
        /// </summary>
        static Delegate cb_newDataFetchProducer;
        static IntPtr id_newDataFetchProducer;
        static Delegate cb_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        /// <summary>
        /// The seven local factories from here through the video thumbnail one take no arguments
        /// and share that no-parameter callback shape.
        /// </summary>
        static Delegate cb_newLocalAssetFetchProducer;
        static IntPtr id_newLocalAssetFetchProducer;
        static Delegate cb_newLocalContentUriFetchProducer;
        static IntPtr id_newLocalContentUriFetchProducer;
        static Delegate cb_newLocalContentUriThumbnailFetchProducer;
        static IntPtr id_newLocalContentUriThumbnailFetchProducer;
        static Delegate cb_newLocalExifThumbnailProducer;
        static IntPtr id_newLocalExifThumbnailProducer;
        static Delegate cb_newLocalFileFetchProducer;
        static IntPtr id_newLocalFileFetchProducer;
        static Delegate cb_newLocalResourceFetchProducer;
        static IntPtr id_newLocalResourceFetchProducer;
        static Delegate cb_newLocalVideoThumbnailProducer;
        static IntPtr id_newLocalVideoThumbnailProducer;
        /// <summary>
        /// The Java method is named newMediaVariationsProducer while its signature returns
        /// MediaVariationsFallbackProducer; the managed method keeps both names as they are.
        /// </summary>
        static Delegate cb_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        /// <summary>
        /// Unlike the producer-wrapping factories, the network fetch factory takes a NetworkFetcher
        /// as its only argument.
        /// </summary>
        static Delegate cb_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_;
        static IntPtr id_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_;
        /// <summary>
        /// Static, parameterless factory; only its method ID is cached.
        /// </summary>
        static IntPtr id_newNullProducer;
        static Delegate cb_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        /// <summary>
        /// Parameterless instance factory for the qualified resource fetch producer.
        /// </summary>
        static Delegate cb_newQualifiedResourceFetchProducer;
        static IntPtr id_newQualifiedResourceFetchProducer;
        /// <summary>
        /// The ZZ suffix mirrors the two boolean parameters in the JNI signature, so this callback
        /// takes two bool values besides the environment, this and the producer.
        /// </summary>
        static Delegate cb_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ;
        static IntPtr id_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ;
        /// <summary>
        /// Static single-producer factory; no callback delegate.
        /// </summary>
        static IntPtr id_newSwallowResultProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static Delegate cb_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        /// <summary>
        /// The array part of the name marks the single parameter as a Java array of thumbnail
        /// producers, which is copied in both directions around each call.
        /// </summary>
        static Delegate cb_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_;
        static IntPtr id_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_;
        /// <summary>
        /// Delegate and method ID for the last single-producer factory in the class, the WebP
        /// transcode one.
        /// </summary>
        static Delegate cb_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        static IntPtr id_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_;

        /// <summary>
        /// Every method ID lookup and every static call in this class goes through this property.
        /// FindClass receives java_class_handle by ref, so only the first access performs the class
        /// lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ProducerFactory", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class the nonvirtual branches call into. Because it is this exact class rather
        /// than a subclass, a base call from a managed override reaches this class's own Java
        /// implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each virtual factory: equal means the object is exactly this
        /// wrapper type, so a normal virtual Java call is made; different means a managed subclass
        /// is in play, so the nonvirtual call is used.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ProducerFactory); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the new wrapper takes over the
        /// given reference or leaves it to its owner. No public constructor is declared, so managed
        /// code gets instances from Java or through subclasses.
        /// </summary>
        protected ProducerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The empty third argument means no connector handler exists, since a static Java method
        /// cannot be overridden from managed code.
        /// </summary>
        [Register ("newAddImageTransformMetaDataProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/AddImageTransformMetaDataProducer;", "")]
        public static unsafe global::Com.Facebook.Imagepipeline.Producers.AddImageTransformMetaDataProducer NewAddImageTransformMetaDataProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // GetStaticMethodID because the Java method is static. The IntPtr.Zero check limits
            // the lookup to the first call; two threads racing here would each store an ID for the
            // same method of the same loaded class.
            if (id_newAddImageTransformMetaDataProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newAddImageTransformMetaDataProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetStaticMethodID (class_ref, "newAddImageTransformMetaDataProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/AddImageTransformMetaDataProducer;");
            // One JValue slot per Java parameter. The array lives on the stack and disappears when
            // the method returns, so it needs no release.
            JValue* __args = stackalloc JValue [1];
            // The JValue carries inputProducer's JNI reference, so the managed wrapper must still
            // be alive and hold a valid handle while the call runs.
            __args [0] = new JValue (inputProducer);
            // The Java call returns a local reference. TransferLocalRef lets GetObject take it
            // over and release it, so the wrapper returned here owns that reference and the caller
            // must not delete it.
            global::Com.Facebook.Imagepipeline.Producers.AddImageTransformMetaDataProducer __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.AddImageTransformMetaDataProducer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newAddImageTransformMetaDataProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on NewBackgroundThreadHandoffProducer; the runtime calls
        /// it by that name when a managed subclass's Java peer registers its native methods.
        /// </summary>
        static Delegate GetNewBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_Handler ()
        {
            // Builds the delegate only on the first request. The Func type lists the JNI
            // environment, the Java this, the producer and the queue, then the returned reference,
            // and CreateDelegate wraps n_... with the runtime's handling for calls arriving from
            // Java.
            if (cb_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ == null)
                cb_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_);
            return cb_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_;
        }

        /// <summary>
        /// Static entry point Java reaches when newBackgroundThreadHandoffProducer is called on the
        /// peer of a managed subclass. It rebuilds managed objects from the raw references and
        /// calls the virtual method, which lands in the override.
        /// </summary>
        static IntPtr n_NewBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer, IntPtr native_inputThreadHandoffProducerQueue)
        {
            // DoNotTransfer because these references belong to the calling Java frame; the
            // wrappers must leave them for Java to release.
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            // The queue is unwrapped the same way as the producer, keeping the argument order of
            // the JNI signature.
            global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducerQueue inputThreadHandoffProducerQueue = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducerQueue> (native_inputThreadHandoffProducerQueue, JniHandleOwnership.DoNotTransfer);
            // The managed result is handed back as a new local reference, which the JVM owns once
            // this native method returns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewBackgroundThreadHandoffProducer (inputProducer, inputThreadHandoffProducerQueue));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java method is generic in T; the managed signature drops the type parameter, and
        /// this attribute records its name.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        [Register ("newBackgroundThreadHandoffProducer", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;)Lcom/facebook/imagepipeline/producers/ThreadHandoffProducer;", "GetNewBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducer NewBackgroundThreadHandoffProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer, global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducerQueue inputThreadHandoffProducerQueue)
        {
            // GetMethodID rather than the static form, because this factory is an instance method
            // resolved on the cached class.
            if (id_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ == IntPtr.Zero)
                id_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ = JNIEnv.GetMethodID (class_ref, "newBackgroundThreadHandoffProducer", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;)Lcom/facebook/imagepipeline/producers/ThreadHandoffProducer;");
            // Two slots: producer at index 0 and queue at index 1, the order of the JNI signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (inputProducer);
            __args [1] = new JValue (inputThreadHandoffProducerQueue);
            global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducer __ret;
            // When GetType() equals ThresholdType there is no managed subclass, so a plain virtual
            // call lets Java dispatch normally. Otherwise a managed override may be calling its
            // base, and a virtual call would route back through n_... into that override; the
            // nonvirtual call on ThresholdClass runs this Java class's own method, looking its ID
            // up again on each such call.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducer> (JNIEnv.CallObjectMethod  (Handle, id_newBackgroundThreadHandoffProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newBackgroundThreadHandoffProducer", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;)Lcom/facebook/imagepipeline/producers/ThreadHandoffProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the bitmap memory-cache get factory. With one producer argument the Func has
        /// three IntPtr inputs: environment, this and producer.
        /// </summary>
        static Delegate GetNewBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Called from Java on a managed subclass's peer; unwraps the single producer before
        /// running the possibly overridden method.
        /// </summary>
        static IntPtr n_NewBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            // The override's result is turned into a fresh local reference for the Java caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewBitmapMemoryCacheGetProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The third Register argument is the exact name of the handler above; the runtime finds
        /// the handler by that string, so both names have to change together.
        /// </summary>
        [Register ("newBitmapMemoryCacheGetProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheGetProducer;", "GetNewBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheGetProducer NewBitmapMemoryCacheGetProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Instance method ID, looked up on the first call and reused afterwards.
            if (id_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newBitmapMemoryCacheGetProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheGetProducer;");
            // A single slot for the lone producer argument.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheGetProducer __ret;
            // Same threshold rule as the handoff factory: virtual call for this exact type,
            // nonvirtual call on ThresholdClass when a subclass is present.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheGetProducer> (JNIEnv.CallObjectMethod  (Handle, id_newBitmapMemoryCacheGetProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheGetProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newBitmapMemoryCacheGetProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheGetProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the bitmap memory-cache key multiplex factory; the delegate is created
        /// lazily and kept in its cb_ field.
        /// </summary>
        static Delegate GetNewBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Unwraps this and the producer, then runs the possibly overridden managed factory.
        /// </summary>
        static IntPtr n_NewBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewBitmapMemoryCacheKeyMultiplexProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so a managed subclass can supply its own multiplex producer; Java callers reach
        /// that override through the handler named here.
        /// </summary>
        [Register ("newBitmapMemoryCacheKeyMultiplexProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheKeyMultiplexProducer;", "GetNewBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheKeyMultiplexProducer NewBitmapMemoryCacheKeyMultiplexProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Guarded by IntPtr.Zero, so only the first call pays for GetMethodID.
            if (id_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newBitmapMemoryCacheKeyMultiplexProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheKeyMultiplexProducer;");
            JValue* __args = stackalloc JValue [1];
            // The input producer's reference goes into the single slot.
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheKeyMultiplexProducer __ret;
            // GetObject wraps the returned reference as BitmapMemoryCacheKeyMultiplexProducer and
            // takes ownership of it through TransferLocalRef, on either branch.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheKeyMultiplexProducer> (JNIEnv.CallObjectMethod  (Handle, id_newBitmapMemoryCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheKeyMultiplexProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newBitmapMemoryCacheKeyMultiplexProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheKeyMultiplexProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the bitmap memory-cache factory, in the same one-producer shape as the two
        /// before it.
        /// </summary>
        static Delegate GetNewBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Java-side entry for a subclass's override of NewBitmapMemoryCacheProducer.
        /// </summary>
        static IntPtr n_NewBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            // Whatever the override returns becomes the local reference Java receives.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewBitmapMemoryCacheProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns a BitmapMemoryCacheProducer wrapper built from the Java result.
        /// </summary>
        [Register ("newBitmapMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheProducer;", "GetNewBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer NewBitmapMemoryCacheProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Lazily cached instance method ID for newBitmapMemoryCacheProducer.
            if (id_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newBitmapMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer __ret;
            // Threshold check picks virtual or nonvirtual dispatch; in both branches the wrapper
            // takes the local reference Java returns.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer> (JNIEnv.CallObjectMethod  (Handle, id_newBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newBitmapMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapMemoryCacheProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the bitmap prepare factory; the delegate is built once and reused for every
        /// later registration.
        /// </summary>
        static Delegate GetNewBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Rebuilds this and the producer from raw references, then dispatches to the virtual
        /// method.
        /// </summary>
        static IntPtr n_NewBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewBitmapPrepareProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// One producer in, a BitmapPrepareProducer wrapper out; the handler named here serves
        /// managed overrides.
        /// </summary>
        [Register ("newBitmapPrepareProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapPrepareProducer;", "GetNewBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.BitmapPrepareProducer NewBitmapPrepareProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // First-call lookup of the instance method ID.
            if (id_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newBitmapPrepareProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapPrepareProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.BitmapPrepareProducer __ret;
            // Exact-type check decides between a virtual call and a nonvirtual call on
            // ThresholdClass.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapPrepareProducer> (JNIEnv.CallObjectMethod  (Handle, id_newBitmapPrepareProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapPrepareProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newBitmapPrepareProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BitmapPrepareProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static, so no handler is named and Java calls to this factory never enter managed code.
        /// </summary>
        [Register ("newBranchOnSeparateImagesProducer", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BranchOnSeparateImagesProducer;", "")]
        public static unsafe global::Com.Facebook.Imagepipeline.Producers.BranchOnSeparateImagesProducer NewBranchOnSeparateImagesProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer1, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer2)
        {
            // Static method ID, cached after the first lookup on class_ref.
            if (id_newBranchOnSeparateImagesProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newBranchOnSeparateImagesProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetStaticMethodID (class_ref, "newBranchOnSeparateImagesProducer", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/BranchOnSeparateImagesProducer;");
            // Two slots, one per producer.
            JValue* __args = stackalloc JValue [2];
            // inputProducer1 goes first and inputProducer2 second; swapping these lines would swap
            // which producer Java receives as its first argument.
            __args [0] = new JValue (inputProducer1);
            __args [1] = new JValue (inputProducer2);
            // Called on class_ref rather than an instance handle, since a static factory needs no
            // object; the result is owned by the returned wrapper.
            global::Com.Facebook.Imagepipeline.Producers.BranchOnSeparateImagesProducer __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BranchOnSeparateImagesProducer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBranchOnSeparateImagesProducer_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the parameterless data fetch factory.
        /// </summary>
        static Delegate GetNewDataFetchProducerHandler ()
        {
            // Func<IntPtr, IntPtr, IntPtr>: the JNI environment and this come in, a reference goes
            // out.
            if (cb_newDataFetchProducer == null)
                cb_newDataFetchProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDataFetchProducer);
            return cb_newDataFetchProducer;
        }

        /// <summary>
        /// No arguments to unwrap; only this is rebuilt before the virtual call.
        /// </summary>
        static IntPtr n_NewDataFetchProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes back at once as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.NewDataFetchProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless factory: no JValue array is built, and the JNI call overloads without an
        /// argument list are used.
        /// </summary>
        [Register ("newDataFetchProducer", "()Lcom/facebook/imagepipeline/producers/DataFetchProducer;", "GetNewDataFetchProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.DataFetchProducer NewDataFetchProducer ()
        {
            // Method ID cached on the first call, like the other instance factories.
            if (id_newDataFetchProducer == IntPtr.Zero)
                id_newDataFetchProducer = JNIEnv.GetMethodID (class_ref, "newDataFetchProducer", "()Lcom/facebook/imagepipeline/producers/DataFetchProducer;");
            // Each branch returns directly instead of storing the result first; the threshold rule
            // is the same as elsewhere.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DataFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newDataFetchProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DataFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDataFetchProducer", "()Lcom/facebook/imagepipeline/producers/DataFetchProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the decode factory, one producer argument.
        /// </summary>
        static Delegate GetNewDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Native entry used when Java calls newDecodeProducer on a managed subclass's peer.
        /// </summary>
        static IntPtr n_NewDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            // The managed DecodeProducer from the override is handed back to Java as a local
            // reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDecodeProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual decode factory; its Register data ties the Java name, the JNI signature and the
        /// handler together.
        /// </summary>
        [Register ("newDecodeProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DecodeProducer;", "GetNewDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.DecodeProducer NewDecodeProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // First-call lookup of the decode factory's method ID.
            if (id_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newDecodeProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DecodeProducer;");
            // One slot for the input producer.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.DecodeProducer __ret;
            // Virtual call for this exact type; a managed subclass goes through the nonvirtual
            // call so its base call reaches the Java code.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DecodeProducer> (JNIEnv.CallObjectMethod  (Handle, id_newDecodeProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DecodeProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecodeProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DecodeProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the disk cache read factory.
        /// </summary>
        static Delegate GetNewDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Unwraps this and the producer, then dispatches to NewDiskCacheReadProducer.
        /// </summary>
        static IntPtr n_NewDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDiskCacheReadProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns a DiskCacheReadProducer wrapper around whatever the Java factory builds from
        /// inputProducer.
        /// </summary>
        [Register ("newDiskCacheReadProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DiskCacheReadProducer;", "GetNewDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.DiskCacheReadProducer NewDiskCacheReadProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // The ID is stored in a static field shared by every instance, so one lookup serves
            // all of them.
            if (id_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newDiskCacheReadProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DiskCacheReadProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.DiskCacheReadProducer __ret;
            // Same threshold-based choice of call, wrapped with TransferLocalRef.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DiskCacheReadProducer> (JNIEnv.CallObjectMethod  (Handle, id_newDiskCacheReadProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DiskCacheReadProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDiskCacheReadProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DiskCacheReadProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the disk cache write factory, read and write factories keep separate
        /// delegates and IDs.
        /// </summary>
        static Delegate GetNewDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Java-side entry for an override of NewDiskCacheWriteProducer.
        /// </summary>
        static IntPtr n_NewDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDiskCacheWriteProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// One producer in, a DiskCacheWriteProducer wrapper out.
        /// </summary>
        [Register ("newDiskCacheWriteProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DiskCacheWriteProducer;", "GetNewDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.DiskCacheWriteProducer NewDiskCacheWriteProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Cached instance method ID for newDiskCacheWriteProducer.
            if (id_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newDiskCacheWriteProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DiskCacheWriteProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.DiskCacheWriteProducer __ret;
            // Exact-type check selects virtual or nonvirtual dispatch.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DiskCacheWriteProducer> (JNIEnv.CallObjectMethod  (Handle, id_newDiskCacheWriteProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DiskCacheWriteProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDiskCacheWriteProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/DiskCacheWriteProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the encoded cache key multiplex factory.
        /// </summary>
        static Delegate GetNewEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Rebuilds this and the producer, then runs the managed factory, overridden or not.
        /// </summary>
        static IntPtr n_NewEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewEncodedCacheKeyMultiplexProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Counterpart of the bitmap key multiplex factory, returning
        /// EncodedCacheKeyMultiplexProducer.
        /// </summary>
        [Register ("newEncodedCacheKeyMultiplexProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/EncodedCacheKeyMultiplexProducer;", "GetNewEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.EncodedCacheKeyMultiplexProducer NewEncodedCacheKeyMultiplexProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Lazily looked-up method ID.
            if (id_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newEncodedCacheKeyMultiplexProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/EncodedCacheKeyMultiplexProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.EncodedCacheKeyMultiplexProducer __ret;
            // Threshold rule as before; the local reference from Java becomes owned by the
            // returned wrapper.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.EncodedCacheKeyMultiplexProducer> (JNIEnv.CallObjectMethod  (Handle, id_newEncodedCacheKeyMultiplexProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.EncodedCacheKeyMultiplexProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncodedCacheKeyMultiplexProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/EncodedCacheKeyMultiplexProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the encoded memory cache factory.
        /// </summary>
        static Delegate GetNewEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Native entry for a managed override of NewEncodedMemoryCacheProducer.
        /// </summary>
        static IntPtr n_NewEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewEncodedMemoryCacheProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// One producer in, an EncodedMemoryCacheProducer wrapper out.
        /// </summary>
        [Register ("newEncodedMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/EncodedMemoryCacheProducer;", "GetNewEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.EncodedMemoryCacheProducer NewEncodedMemoryCacheProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Method ID cached on first use.
            if (id_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newEncodedMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/EncodedMemoryCacheProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.EncodedMemoryCacheProducer __ret;
            // Virtual call for the exact type, nonvirtual call on ThresholdClass otherwise.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.EncodedMemoryCacheProducer> (JNIEnv.CallObjectMethod  (Handle, id_newEncodedMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.EncodedMemoryCacheProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncodedMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/EncodedMemoryCacheProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the first of the seven parameterless local factories, the asset fetch one.
        /// </summary>
        static Delegate GetNewLocalAssetFetchProducerHandler ()
        {
            if (cb_newLocalAssetFetchProducer == null)
                cb_newLocalAssetFetchProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewLocalAssetFetchProducer);
            return cb_newLocalAssetFetchProducer;
        }

        /// <summary>
        /// Only this needs unwrapping before the virtual call.
        /// </summary>
        static IntPtr n_NewLocalAssetFetchProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewLocalAssetFetchProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// No arguments, so no JValue array and no pointer work in this method.
        /// </summary>
        [Register ("newLocalAssetFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalAssetFetchProducer;", "GetNewLocalAssetFetchProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.LocalAssetFetchProducer NewLocalAssetFetchProducer ()
        {
            // Method ID cached on first call.
            if (id_newLocalAssetFetchProducer == IntPtr.Zero)
                id_newLocalAssetFetchProducer = JNIEnv.GetMethodID (class_ref, "newLocalAssetFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalAssetFetchProducer;");
            // Each branch returns the wrapped LocalAssetFetchProducer directly.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalAssetFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newLocalAssetFetchProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalAssetFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newLocalAssetFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalAssetFetchProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the content URI fetch factory.
        /// </summary>
        static Delegate GetNewLocalContentUriFetchProducerHandler ()
        {
            if (cb_newLocalContentUriFetchProducer == null)
                cb_newLocalContentUriFetchProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewLocalContentUriFetchProducer);
            return cb_newLocalContentUriFetchProducer;
        }

        /// <summary>
        /// Rebuilds this and calls the possibly overridden factory.
        /// </summary>
        static IntPtr n_NewLocalContentUriFetchProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewLocalContentUriFetchProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless factory returning a LocalContentUriFetchProducer wrapper.
        /// </summary>
        [Register ("newLocalContentUriFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalContentUriFetchProducer;", "GetNewLocalContentUriFetchProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.LocalContentUriFetchProducer NewLocalContentUriFetchProducer ()
        {
            // Lazily looked-up method ID.
            if (id_newLocalContentUriFetchProducer == IntPtr.Zero)
                id_newLocalContentUriFetchProducer = JNIEnv.GetMethodID (class_ref, "newLocalContentUriFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalContentUriFetchProducer;");
            // Threshold check as in the other parameterless factories.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalContentUriFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newLocalContentUriFetchProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalContentUriFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newLocalContentUriFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalContentUriFetchProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the content URI thumbnail fetch factory.
        /// </summary>
        static Delegate GetNewLocalContentUriThumbnailFetchProducerHandler ()
        {
            if (cb_newLocalContentUriThumbnailFetchProducer == null)
                cb_newLocalContentUriThumbnailFetchProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewLocalContentUriThumbnailFetchProducer);
            return cb_newLocalContentUriThumbnailFetchProducer;
        }

        /// <summary>
        /// Native entry for an override of NewLocalContentUriThumbnailFetchProducer.
        /// </summary>
        static IntPtr n_NewLocalContentUriThumbnailFetchProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewLocalContentUriThumbnailFetchProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless; returns a LocalContentUriThumbnailFetchProducer wrapper.
        /// </summary>
        [Register ("newLocalContentUriThumbnailFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalContentUriThumbnailFetchProducer;", "GetNewLocalContentUriThumbnailFetchProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.LocalContentUriThumbnailFetchProducer NewLocalContentUriThumbnailFetchProducer ()
        {
            // Method ID cached after its first lookup.
            if (id_newLocalContentUriThumbnailFetchProducer == IntPtr.Zero)
                id_newLocalContentUriThumbnailFetchProducer = JNIEnv.GetMethodID (class_ref, "newLocalContentUriThumbnailFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalContentUriThumbnailFetchProducer;");
            // Virtual call for the exact type, nonvirtual call on ThresholdClass for subclasses.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalContentUriThumbnailFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newLocalContentUriThumbnailFetchProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalContentUriThumbnailFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newLocalContentUriThumbnailFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalContentUriThumbnailFetchProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the EXIF thumbnail factory.
        /// </summary>
        static Delegate GetNewLocalExifThumbnailProducerHandler ()
        {
            if (cb_newLocalExifThumbnailProducer == null)
                cb_newLocalExifThumbnailProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewLocalExifThumbnailProducer);
            return cb_newLocalExifThumbnailProducer;
        }

        /// <summary>
        /// Only this is unwrapped; the factory takes nothing else.
        /// </summary>
        static IntPtr n_NewLocalExifThumbnailProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewLocalExifThumbnailProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless factory returning a LocalExifThumbnailProducer wrapper.
        /// </summary>
        [Register ("newLocalExifThumbnailProducer", "()Lcom/facebook/imagepipeline/producers/LocalExifThumbnailProducer;", "GetNewLocalExifThumbnailProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.LocalExifThumbnailProducer NewLocalExifThumbnailProducer ()
        {
            // First-call method ID lookup.
            if (id_newLocalExifThumbnailProducer == IntPtr.Zero)
                id_newLocalExifThumbnailProducer = JNIEnv.GetMethodID (class_ref, "newLocalExifThumbnailProducer", "()Lcom/facebook/imagepipeline/producers/LocalExifThumbnailProducer;");
            // Threshold check picks the call; the returned wrapper owns the Java reference.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalExifThumbnailProducer> (JNIEnv.CallObjectMethod  (Handle, id_newLocalExifThumbnailProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalExifThumbnailProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newLocalExifThumbnailProducer", "()Lcom/facebook/imagepipeline/producers/LocalExifThumbnailProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the local file fetch factory.
        /// </summary>
        static Delegate GetNewLocalFileFetchProducerHandler ()
        {
            if (cb_newLocalFileFetchProducer == null)
                cb_newLocalFileFetchProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewLocalFileFetchProducer);
            return cb_newLocalFileFetchProducer;
        }

        /// <summary>
        /// Entry point Java uses for a managed override of NewLocalFileFetchProducer.
        /// </summary>
        static IntPtr n_NewLocalFileFetchProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewLocalFileFetchProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless factory returning a LocalFileFetchProducer wrapper.
        /// </summary>
        [Register ("newLocalFileFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalFileFetchProducer;", "GetNewLocalFileFetchProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.LocalFileFetchProducer NewLocalFileFetchProducer ()
        {
            // Method ID cached on first use.
            if (id_newLocalFileFetchProducer == IntPtr.Zero)
                id_newLocalFileFetchProducer = JNIEnv.GetMethodID (class_ref, "newLocalFileFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalFileFetchProducer;");
            // Same two-way dispatch, returning directly from each branch.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalFileFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newLocalFileFetchProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalFileFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newLocalFileFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalFileFetchProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the local resource fetch factory.
        /// </summary>
        static Delegate GetNewLocalResourceFetchProducerHandler ()
        {
            if (cb_newLocalResourceFetchProducer == null)
                cb_newLocalResourceFetchProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewLocalResourceFetchProducer);
            return cb_newLocalResourceFetchProducer;
        }

        /// <summary>
        /// Rebuilds this, then runs the managed factory.
        /// </summary>
        static IntPtr n_NewLocalResourceFetchProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewLocalResourceFetchProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless factory returning a LocalResourceFetchProducer wrapper.
        /// </summary>
        [Register ("newLocalResourceFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalResourceFetchProducer;", "GetNewLocalResourceFetchProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.LocalResourceFetchProducer NewLocalResourceFetchProducer ()
        {
            // Lazily cached method ID.
            if (id_newLocalResourceFetchProducer == IntPtr.Zero)
                id_newLocalResourceFetchProducer = JNIEnv.GetMethodID (class_ref, "newLocalResourceFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalResourceFetchProducer;");
            // Virtual or nonvirtual call chosen by the exact-type check.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalResourceFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newLocalResourceFetchProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalResourceFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newLocalResourceFetchProducer", "()Lcom/facebook/imagepipeline/producers/LocalResourceFetchProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the last parameterless local factory, the video thumbnail one.
        /// </summary>
        static Delegate GetNewLocalVideoThumbnailProducerHandler ()
        {
            if (cb_newLocalVideoThumbnailProducer == null)
                cb_newLocalVideoThumbnailProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewLocalVideoThumbnailProducer);
            return cb_newLocalVideoThumbnailProducer;
        }

        /// <summary>
        /// Only this is unwrapped before dispatch.
        /// </summary>
        static IntPtr n_NewLocalVideoThumbnailProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewLocalVideoThumbnailProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless factory returning a LocalVideoThumbnailProducer wrapper.
        /// </summary>
        [Register ("newLocalVideoThumbnailProducer", "()Lcom/facebook/imagepipeline/producers/LocalVideoThumbnailProducer;", "GetNewLocalVideoThumbnailProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.LocalVideoThumbnailProducer NewLocalVideoThumbnailProducer ()
        {
            // Method ID cached after the first lookup.
            if (id_newLocalVideoThumbnailProducer == IntPtr.Zero)
                id_newLocalVideoThumbnailProducer = JNIEnv.GetMethodID (class_ref, "newLocalVideoThumbnailProducer", "()Lcom/facebook/imagepipeline/producers/LocalVideoThumbnailProducer;");
            // Threshold rule as in the other factories.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalVideoThumbnailProducer> (JNIEnv.CallObjectMethod  (Handle, id_newLocalVideoThumbnailProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalVideoThumbnailProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newLocalVideoThumbnailProducer", "()Lcom/facebook/imagepipeline/producers/LocalVideoThumbnailProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the media variations factory, one producer argument.
        /// </summary>
        static Delegate GetNewMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Native entry for an override of NewMediaVariationsProducer; the value returned has to be
        /// a MediaVariationsFallbackProducer.
        /// </summary>
        static IntPtr n_NewMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewMediaVariationsProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The managed name follows the Java method name, while the return type follows the Java
        /// signature's MediaVariationsFallbackProducer.
        /// </summary>
        [Register ("newMediaVariationsProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/MediaVariationsFallbackProducer;", "GetNewMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer NewMediaVariationsProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Cached method ID, looked up with the same signature as the Register attribute.
            if (id_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newMediaVariationsProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/MediaVariationsFallbackProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer __ret;
            // Exact-type check selects virtual or nonvirtual dispatch.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer> (JNIEnv.CallObjectMethod  (Handle, id_newMediaVariationsProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newMediaVariationsProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/MediaVariationsFallbackProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the network fetch factory; its single argument is a NetworkFetcher
        /// reference.
        /// </summary>
        static Delegate GetNewNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Handler ()
        {
            if (cb_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ == null)
                cb_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_);
            return cb_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_;
        }

        /// <summary>
        /// The fetcher is unwrapped as INetworkFetcher, the managed form of that Java interface.
        /// </summary>
        static IntPtr n_NewNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkFetcher)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher networkFetcher = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher> (native_networkFetcher, JniHandleOwnership.DoNotTransfer);
            // The override's NetworkFetchProducer is returned to Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewNetworkFetchProducer (networkFetcher));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes a NetworkFetcher rather than a producer; the JNI signature names the fetcher type.
        /// </summary>
        [Register ("newNetworkFetchProducer", "(Lcom/facebook/imagepipeline/producers/NetworkFetcher;)Lcom/facebook/imagepipeline/producers/NetworkFetchProducer;", "GetNewNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.NetworkFetchProducer NewNetworkFetchProducer (global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher networkFetcher)
        {
            // Method ID cached on the first call.
            if (id_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ == IntPtr.Zero)
                id_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ = JNIEnv.GetMethodID (class_ref, "newNetworkFetchProducer", "(Lcom/facebook/imagepipeline/producers/NetworkFetcher;)Lcom/facebook/imagepipeline/producers/NetworkFetchProducer;");
            JValue* __args = stackalloc JValue [1];
            // The fetcher's reference fills the single slot.
            __args [0] = new JValue (networkFetcher);
            global::Com.Facebook.Imagepipeline.Producers.NetworkFetchProducer __ret;
            // Same threshold rule; the wrapper takes the returned local reference.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.NetworkFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newNetworkFetchProducer_Lcom_facebook_imagepipeline_producers_NetworkFetcher_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.NetworkFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newNetworkFetchProducer", "(Lcom/facebook/imagepipeline/producers/NetworkFetcher;)Lcom/facebook/imagepipeline/producers/NetworkFetchProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static and parameterless, so no handler is named and no JValue array is needed.
        /// </summary>
        [Register ("newNullProducer", "()Lcom/facebook/imagepipeline/producers/NullProducer;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public static global::Com.Facebook.Imagepipeline.Producers.NullProducer NewNullProducer ()
        {
            // Static method ID, looked up once on class_ref.
            if (id_newNullProducer == IntPtr.Zero)
                id_newNullProducer = JNIEnv.GetStaticMethodID (class_ref, "newNullProducer", "()Lcom/facebook/imagepipeline/producers/NullProducer;");
            // Called on the class itself; the NullProducer wrapper takes the returned local
            // reference.
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.NullProducer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newNullProducer), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the partial disk cache factory.
        /// </summary>
        static Delegate GetNewPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Rebuilds this and the producer, then runs the managed factory.
        /// </summary>
        static IntPtr n_NewPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewPartialDiskCacheProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// One producer in, a PartialDiskCacheProducer wrapper out.
        /// </summary>
        [Register ("newPartialDiskCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PartialDiskCacheProducer;", "GetNewPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.PartialDiskCacheProducer NewPartialDiskCacheProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Cached instance method ID.
            if (id_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newPartialDiskCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PartialDiskCacheProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.PartialDiskCacheProducer __ret;
            // Virtual call for the exact type, nonvirtual call on ThresholdClass otherwise.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PartialDiskCacheProducer> (JNIEnv.CallObjectMethod  (Handle, id_newPartialDiskCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PartialDiskCacheProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newPartialDiskCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PartialDiskCacheProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the postprocessor bitmap memory-cache factory.
        /// </summary>
        static Delegate GetNewPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Native entry for an override of NewPostprocessorBitmapMemoryCacheProducer.
        /// </summary>
        static IntPtr n_NewPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewPostprocessorBitmapMemoryCacheProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java method is named newPostprocessorBitmapMemoryCacheProducer but returns
        /// PostprocessedBitmapMemoryCacheProducer, and the managed method keeps both names.
        /// </summary>
        [Register ("newPostprocessorBitmapMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PostprocessedBitmapMemoryCacheProducer;", "GetNewPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer NewPostprocessorBitmapMemoryCacheProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Lazily cached method ID.
            if (id_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newPostprocessorBitmapMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PostprocessedBitmapMemoryCacheProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer __ret;
            // Same threshold-based dispatch.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer> (JNIEnv.CallObjectMethod  (Handle, id_newPostprocessorBitmapMemoryCacheProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newPostprocessorBitmapMemoryCacheProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PostprocessedBitmapMemoryCacheProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the postprocessor factory.
        /// </summary>
        static Delegate GetNewPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Unwraps this and the producer before dispatch.
        /// </summary>
        static IntPtr n_NewPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewPostprocessorProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// One producer in, a PostprocessorProducer wrapper out.
        /// </summary>
        [Register ("newPostprocessorProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PostprocessorProducer;", "GetNewPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer NewPostprocessorProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Method ID cached on first use.
            if (id_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newPostprocessorProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PostprocessorProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer __ret;
            // Exact-type check picks virtual or nonvirtual dispatch.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer> (JNIEnv.CallObjectMethod  (Handle, id_newPostprocessorProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newPostprocessorProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/PostprocessorProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the parameterless qualified resource fetch factory.
        /// </summary>
        static Delegate GetNewQualifiedResourceFetchProducerHandler ()
        {
            if (cb_newQualifiedResourceFetchProducer == null)
                cb_newQualifiedResourceFetchProducer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewQualifiedResourceFetchProducer);
            return cb_newQualifiedResourceFetchProducer;
        }

        /// <summary>
        /// Only this is unwrapped.
        /// </summary>
        static IntPtr n_NewQualifiedResourceFetchProducer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewQualifiedResourceFetchProducer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Parameterless factory returning a QualifiedResourceFetchProducer wrapper.
        /// </summary>
        [Register ("newQualifiedResourceFetchProducer", "()Lcom/facebook/imagepipeline/producers/QualifiedResourceFetchProducer;", "GetNewQualifiedResourceFetchProducerHandler")]
        public virtual global::Com.Facebook.Imagepipeline.Producers.QualifiedResourceFetchProducer NewQualifiedResourceFetchProducer ()
        {
            // Cached method ID.
            if (id_newQualifiedResourceFetchProducer == IntPtr.Zero)
                id_newQualifiedResourceFetchProducer = JNIEnv.GetMethodID (class_ref, "newQualifiedResourceFetchProducer", "()Lcom/facebook/imagepipeline/producers/QualifiedResourceFetchProducer;");
            // Each branch returns the wrapped result directly.
            if (GetType () == ThresholdType)
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.QualifiedResourceFetchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newQualifiedResourceFetchProducer), JniHandleOwnership.TransferLocalRef);
            else
                return  global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.QualifiedResourceFetchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newQualifiedResourceFetchProducer", "()Lcom/facebook/imagepipeline/producers/QualifiedResourceFetchProducer;")), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the resize-and-rotate factory; its Func type carries two bool parameters
        /// matching the ZZ of the JNI signature.
        /// </summary>
        static Delegate GetNewResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZHandler ()
        {
            if (cb_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ == null)
                cb_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_NewResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ);
            return cb_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ;
        }

        /// <summary>
        /// The two flags arrive as bool parameters and are passed on unchanged; only this and the
        /// producer are unwrapped.
        /// </summary>
        static IntPtr n_NewResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer, bool resizingEnabledIfNotDownsampling, bool useDownsamplingRatio)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            // Flag order is kept: resizingEnabledIfNotDownsampling, then useDownsamplingRatio.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewResizeAndRotateProducer (inputProducer, resizingEnabledIfNotDownsampling, useDownsamplingRatio));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature (Producer;ZZ) means one object and two booleans, mapped in order to the
        /// three managed parameters.
        /// </summary>
        [Register ("newResizeAndRotateProducer", "(Lcom/facebook/imagepipeline/producers/Producer;ZZ)Lcom/facebook/imagepipeline/producers/ResizeAndRotateProducer;", "GetNewResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZHandler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.ResizeAndRotateProducer NewResizeAndRotateProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer, bool resizingEnabledIfNotDownsampling, bool useDownsamplingRatio)
        {
            // Method ID cached on the first call.
            if (id_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ == IntPtr.Zero)
                id_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ = JNIEnv.GetMethodID (class_ref, "newResizeAndRotateProducer", "(Lcom/facebook/imagepipeline/producers/Producer;ZZ)Lcom/facebook/imagepipeline/producers/ResizeAndRotateProducer;");
            // Three slots: index 0 is the producer, 1 resizingEnabledIfNotDownsampling, 2
            // useDownsamplingRatio. A call with (p, true, false) gives Java p, true, false in that
            // order.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (inputProducer);
            __args [1] = new JValue (resizingEnabledIfNotDownsampling);
            __args [2] = new JValue (useDownsamplingRatio);
            global::Com.Facebook.Imagepipeline.Producers.ResizeAndRotateProducer __ret;
            // Same threshold rule; both branches pass the full three-slot array.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ResizeAndRotateProducer> (JNIEnv.CallObjectMethod  (Handle, id_newResizeAndRotateProducer_Lcom_facebook_imagepipeline_producers_Producer_ZZ, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ResizeAndRotateProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newResizeAndRotateProducer", "(Lcom/facebook/imagepipeline/producers/Producer;ZZ)Lcom/facebook/imagepipeline/producers/ResizeAndRotateProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static and generic in T on the Java side; no handler, since Java never routes a static
        /// call to managed code.
        /// </summary>
        [Register ("newSwallowResultProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/SwallowResultProducer;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public static unsafe global::Com.Facebook.Imagepipeline.Producers.SwallowResultProducer NewSwallowResultProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Static method ID, looked up once.
            if (id_newSwallowResultProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newSwallowResultProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetStaticMethodID (class_ref, "newSwallowResultProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/SwallowResultProducer;");
            // One slot for the producer to wrap.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            // Called on class_ref; the SwallowResultProducer wrapper takes the returned local
            // reference.
            global::Com.Facebook.Imagepipeline.Producers.SwallowResultProducer __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.SwallowResultProducer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newSwallowResultProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the throttling factory.
        /// </summary>
        static Delegate GetNewThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Native entry for an override of NewThrottlingProducer.
        /// </summary>
        static IntPtr n_NewThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewThrottlingProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual and generic in T on the Java side; the managed method uses the non-generic
        /// producer types.
        /// </summary>
        [Register ("newThrottlingProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/ThrottlingProducer;", "GetNewThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.ThrottlingProducer NewThrottlingProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Cached instance method ID.
            if (id_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newThrottlingProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/ThrottlingProducer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.ThrottlingProducer __ret;
            // Virtual call for the exact type, nonvirtual call on ThresholdClass otherwise.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThrottlingProducer> (JNIEnv.CallObjectMethod  (Handle, id_newThrottlingProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThrottlingProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newThrottlingProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/ThrottlingProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the thumbnail branch factory, whose single argument is a Java array.
        /// </summary>
        static Delegate GetNewThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_Handler ()
        {
            if (cb_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_ == null)
                cb_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_);
            return cb_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_;
        }

        /// <summary>
        /// The Java array arrives as one reference and is copied into a managed IThumbnailProducer
        /// array before dispatch.
        /// </summary>
        static IntPtr n_NewThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumbnailProducers)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with DoNotTransfer builds a managed array from the Java elements and leaves
            // the Java array reference with the caller.
            global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer[] thumbnailProducers = (global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer[]) JNIEnv.GetArray (native_thumbnailProducers, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer));
            // The override receives the managed copy, not the Java array itself.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewThumbnailBranchProducer (thumbnailProducers));
            // After the override returns, elements it replaced in the managed array are written
            // back into the Java array so both sides hold the same elements; skipped when GetArray
            // gave null.
            if (thumbnailProducers != null)
                JNIEnv.CopyArray (thumbnailProducers, native_thumbnailProducers);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The leading [ in the signature marks an array of ThumbnailProducer, so the managed
        /// parameter is an array too.
        /// </summary>
        [Register ("newThumbnailBranchProducer", "([Lcom/facebook/imagepipeline/producers/ThumbnailProducer;)Lcom/facebook/imagepipeline/producers/ThumbnailBranchProducer;", "GetNewThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.ThumbnailBranchProducer NewThumbnailBranchProducer (global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer[] thumbnailProducers)
        {
            // Cached instance method ID.
            if (id_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_ == IntPtr.Zero)
                id_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_ = JNIEnv.GetMethodID (class_ref, "newThumbnailBranchProducer", "([Lcom/facebook/imagepipeline/producers/ThumbnailProducer;)Lcom/facebook/imagepipeline/producers/ThumbnailBranchProducer;");
            // NewArray creates a Java array holding the managed elements; it is a local reference
            // that the finally block copies from and releases.
            IntPtr native_thumbnailProducers = JNIEnv.NewArray (thumbnailProducers);
            // try/finally so the copy-back and the release happen even when the Java call throws.
            try {
                JValue* __args = stackalloc JValue [1];
                // The slot holds the Java array reference, not the managed array.
                __args [0] = new JValue (native_thumbnailProducers);
                global::Com.Facebook.Imagepipeline.Producers.ThumbnailBranchProducer __ret;
                // Same threshold rule as the other factories, with the Java array as the only
                // argument.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThumbnailBranchProducer> (JNIEnv.CallObjectMethod  (Handle, id_newThumbnailBranchProducer_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThumbnailBranchProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newThumbnailBranchProducer", "([Lcom/facebook/imagepipeline/producers/ThumbnailProducer;)Lcom/facebook/imagepipeline/producers/ThumbnailBranchProducer;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Only when a managed array was given: copy Java-side changes back into
                // thumbnailProducers, then delete the local reference. The copy has to come first,
                // since deleting invalidates native_thumbnailProducers.
                if (thumbnailProducers != null) {
                    JNIEnv.CopyArray (native_thumbnailProducers, thumbnailProducers);
                    JNIEnv.DeleteLocalRef (native_thumbnailProducers);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the WebP transcode factory, the last overridable factory in the class.
        /// </summary>
        static Delegate GetNewWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler ()
        {
            if (cb_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ == null)
                cb_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_);
            return cb_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_;
        }

        /// <summary>
        /// Rebuilds this and the producer, then runs the possibly overridden factory.
        /// </summary>
        static IntPtr n_NewWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputProducer)
        {
            global::Com.Facebook.Imagepipeline.Core.ProducerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (native_inputProducer, JniHandleOwnership.DoNotTransfer);
            // The override's WebpTranscodeProducer goes back to Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewWebpTranscodeProducer (inputProducer));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// One producer in, a WebpTranscodeProducer wrapper out; the handler named here is the one
        /// defined just above.
        /// </summary>
        [Register ("newWebpTranscodeProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/WebpTranscodeProducer;", "GetNewWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.WebpTranscodeProducer NewWebpTranscodeProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
        {
            // Method ID cached after the first lookup.
            if (id_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
                id_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "newWebpTranscodeProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/WebpTranscodeProducer;");
            // A single slot for the input producer.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (inputProducer);
            global::Com.Facebook.Imagepipeline.Producers.WebpTranscodeProducer __ret;
            // Exact-type check picks a virtual call or a nonvirtual call on ThresholdClass, as in
            // every instance factory here.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.WebpTranscodeProducer> (JNIEnv.CallObjectMethod  (Handle, id_newWebpTranscodeProducer_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.WebpTranscodeProducer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newWebpTranscodeProducer", "(Lcom/facebook/imagepipeline/producers/Producer;)Lcom/facebook/imagepipeline/producers/WebpTranscodeProducer;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

    }
}
