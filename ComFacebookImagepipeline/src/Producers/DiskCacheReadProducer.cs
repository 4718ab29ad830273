/*
 * Exposes a Java producer built from two buffered disk caches, a cache key factory and an input
 * producer, and forwards ProduceResults to the Java produceResults method through JNI. The
 * constructor picks its creation path from the runtime type, and ProduceResults picks a virtual or
 * nonvirtual call the same way; both are keyed on ThresholdType. Class and method handles are
 * found on first use and cached in static fields shared by all instances. The handler factory and
 * its n_ entry point let Java calls reach a C# override of ProduceResults.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
    [global::Android.Runtime.Register("com/facebook/imagepipeline/producers/DiskCacheReadProducer", DoNotGenerateAcw=true)]
    public class DiskCacheReadProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer
    {
        /// <summary>
        /// Key constants mirror the Java fields named in Register. ProducerName's value differs
        /// from this class's name, so compare against the constant rather than deriving the name
        /// from the type.
        /// </summary>
        [Register ("ENCODED_IMAGE_SIZE")]
        public const string EncodedImageSize = "encodedImageSize";

        [Register ("EXTRA_CACHED_VALUE_FOUND")]
        public const string ExtraCachedValueFound = "cached_value_found";

        [Register ("PRODUCER_NAME")]
        public const string ProducerName = "DiskCacheProducer";

        /// <summary>
        /// Cached class reference, looked up by FindClass on the first read of class_ref and reused
        /// afterwards.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/DiskCacheReadProducer", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this binding for the choice between a virtual
        /// and a nonvirtual call in ProduceResults.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DiskCacheReadProducer); }
        }

        /// <summary>
        /// Wraps an existing Java handle, with transfer deciding who owns the reference.
        /// </summary>
        protected DiskCacheReadProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor ID for direct creation, filled on the first exact DiskCacheReadProducer and
        /// reused after that.
        /// </summary>
        static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_;
		[Register (".ctor", "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe DiskCacheReadProducer (global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache defaultBufferedDiskCache, global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache smallImageBufferedDiskCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound wrapper returns at once instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The order must match the signature: the default disk cache first, then the
			// small-image disk cache, the key factory and the input producer. The two caches share
			// a type, so swapping them would still match the signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (defaultBufferedDiskCache);
			__args [1] = new JValue (smallImageBufferedDiskCache);
			__args [2] = new JValue (cacheKeyFactory);
			__args [3] = new JValue (inputProducer);
			// A C# subclass has its Java instance created from its own type and the signature
			// string, then returns before reaching the direct path.
			if (GetType () != typeof (DiskCacheReadProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before this call, so the wrapper is bound to the Java object
				// while FinishCreateInstance completes construction with the same four arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			if (id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V");
			// Direct path: the cached constructor ID creates the instance, and TransferLocalRef
			// gives the wrapper ownership of the returned local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		/// <summary>
		/// Delegate cache, filled on the first request from the handler factory named in the
		/// Register attribute on ProduceResults.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Java-side entry: the instance, consumer and context handles are wrapped without taking
		/// ownership. The virtual ProduceResults then runs, so a C# override is honoured.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.DiskCacheReadProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DiskCacheReadProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// produceResults method ID, looked up on the first call and reused after that.
		/// </summary>
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// An exact DiskCacheReadProducer calls the Java method virtually. A subclass calls
			// ThresholdClass's produceResults nonvirtually, so base.ProduceResults from an
			// override runs the Java code instead of re-entering the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// IProducer calls arrive here and forward to the public virtual method, with p0 passed
		/// through JavaCast to IConsumer first.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}
}
