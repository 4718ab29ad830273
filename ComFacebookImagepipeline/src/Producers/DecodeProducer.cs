/*
 * Exposes a Java producer to C# through JNI. The public constructor allocates the Java object from
 * eight arguments, and ProduceResults forwards a consumer and a producer context to the Java
 * produceResults method. Class and method handles are looked up on first use and kept in static
 * fields shared by every instance. Register attributes tie each member to its Java name and
 * signature. The handler factory and its static n_ entry point give Java a way to call back into
 * ProduceResults, so Java calls also reach a C# subclass that overrides it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
    [global::Android.Runtime.Register("com/facebook/imagepipeline/producers/DecodeProducer", DoNotGenerateAcw=true)]
    public class DecodeProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer
    {
        /// <summary>
        /// These keys hold the same values as the Java fields named in each Register attribute. As
        /// C# constants they are copied into calling code at compile time, so edits here never
        /// reach the Java class.
        /// </summary>
        [Register ("ENCODED_IMAGE_SIZE")]
        public const string EncodedImageSize = "encodedImageSize";

        [Register ("EXTRA_BITMAP_SIZE")]
        public const string ExtraBitmapSize = "bitmapSize";

        [Register ("EXTRA_HAS_GOOD_QUALITY")]
        public const string ExtraHasGoodQuality = "hasGoodQuality";

        [Register ("EXTRA_IMAGE_FORMAT_NAME")]
        public const string ExtraImageFormatName = "imageFormat";

        [Register ("EXTRA_IS_FINAL")]
        public const string ExtraIsFinal = "isFinal";

        [Register ("PRODUCER_NAME")]
        public const string ProducerName = "DecodeProducer";

        [Register ("REQUESTED_IMAGE_SIZE")]
        public const string RequestedImageSize = "requestedImageSize";

        [Register ("SAMPLE_SIZE")]
        public const string SampleSize = "sampleSize";

        /// <summary>
        /// Holds the JNI class reference. class_ref passes it by ref to FindClass, which fills it
        /// on the first call and returns the stored value after that. The new modifier hides the
        /// base class field, so this type keeps its own class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/DecodeProducer", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the C# type this binding stands
        /// for. ProduceResults compares GetType() with ThresholdType to choose a virtual or a
        /// nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DecodeProducer); }
        }

        /// <summary>
        /// Wraps an existing Java handle; transfer decides whether this wrapper takes over the
        /// reference or leaves it with the caller.
        /// </summary>
        protected DecodeProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Lcom_facebook_common_memory_ByteArrayPool_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ZZZLcom_facebook_imagepipeline_producers_Producer_;
		[Register (".ctor", "(Lcom/facebook/common/memory/ByteArrayPool;Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;ZZZLcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe DecodeProducer (global::Com.Facebook.Common.Memory.IByteArrayPool byteArrayPool, global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder imageDecoder, global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig progressiveJpegConfig, bool downsampleEnabled, bool downsampleEnabledForNetwork, bool decodeCancellationEnabled, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the JNI signature exactly: four object references, then the three
			// booleans shown as ZZZ, then the input producer. They must stay in this order.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (byteArrayPool);
			__args [1] = new JValue (executor);
			__args [2] = new JValue (imageDecoder);
			__args [3] = new JValue (progressiveJpegConfig);
			__args [4] = new JValue (downsampleEnabled);
			__args [5] = new JValue (downsampleEnabledForNetwork);
			__args [6] = new JValue (decodeCancellationEnabled);
			__args [7] = new JValue (inputProducer);
			// For a C# subclass, the Java instance is created from the subclass type and the
			// signature string instead of the cached constructor ID, so the Java object matches
			// the subclass. The method returns before reaching the direct path below.
			if (GetType () != typeof (DecodeProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/memory/ByteArrayPool;Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;ZZZLcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Handle is set between the start and finish calls, so this wrapper is bound to
				// the Java object before FinishCreateInstance completes construction with the same
				// arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/memory/ByteArrayPool;Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;ZZZLcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			// Direct path for an exact DecodeProducer: the constructor ID is looked up once and
			// reused by later instances.
			if (id_ctor_Lcom_facebook_common_memory_ByteArrayPool_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ZZZLcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_ByteArrayPool_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ZZZLcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/ByteArrayPool;Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;ZZZLcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_ByteArrayPool_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ZZZLcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_ByteArrayPool_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ZZZLcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		/// <summary>
		/// Caches the delegate built by the handler factory named in the Register attribute on
		/// ProduceResults; it is created on the first request and reused after that.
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
		/// Java calls this entry point with raw handles. Each is wrapped with DoNotTransfer because
		/// the caller keeps ownership of the references. The call then goes through the virtual
		/// ProduceResults, so a C# override runs.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.DecodeProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DecodeProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}
#pragma warning restore 0169

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// An exact DecodeProducer gets an ordinary virtual call. For a subclass, the call is
			// nonvirtual against ThresholdClass, so base.ProduceResults inside an override runs
			// the Java implementation rather than dispatching back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Interface calls land here. p0 is passed through JavaCast to IConsumer before being
		/// forwarded to the public virtual method, while p1 goes through unchanged.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}
}
