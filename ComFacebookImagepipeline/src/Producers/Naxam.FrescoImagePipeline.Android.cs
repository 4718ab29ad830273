/*
 * Exposes the Java PartialDiskCacheProducer class to managed code as a peer object that holds a
 * JNI handle to a Java instance and forwards calls to it. The public constructor creates the Java
 * object, passing the handles of five managed wrappers as its arguments. The protected constructor
 * wraps a Java instance that already exists. ProduceResults calls the Java produceResults method,
 * and when Java calls produceResults on the peer of a managed subclass, the registered handler
 * routes the call through n_ProduceResults into the managed override. The class handle, method IDs
 * and handler delegate are looked up once and kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PartialDiskCacheProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/PartialDiskCacheProducer", DoNotGenerateAcw=true)]
	public class PartialDiskCacheProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PartialDiskCacheProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string ProducerName = (string) "PartialDiskCacheProducer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PartialDiskCacheProducer']/field[@name='ENCODED_IMAGE_SIZE']"
		[Register ("ENCODED_IMAGE_SIZE")]
		public const string EncodedImageSize = (string) "encodedImageSize";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PartialDiskCacheProducer']/field[@name='EXTRA_CACHED_VALUE_FOUND']"
		[Register ("EXTRA_CACHED_VALUE_FOUND")]
		public const string ExtraCachedValueFound = (string) "cached_value_found";
		/// <summary>
		/// Cache for the Java class reference, filled the first time class_ref is read; `new` hides
		/// the Java.Lang.Object field of the same name so this type keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in this class resolves against this reference; FindClass searches only
		/// while java_class_handle is still zero and writes the result back through the ref
		/// argument, so later reads reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/PartialDiskCacheProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level where this binding's Java implementation
		/// sits; the call paths compare GetType() with ThresholdType to tell an instance of exactly
		/// this type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PartialDiskCacheProducer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject builds `__this`
		/// inside n_ProduceResults; the transfer flag decides whether the wrapper takes over the
		/// given reference.
		/// </summary>
		protected PartialDiskCacheProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the five-argument Java constructor; it stays zero until an instance of exactly
		/// this type is first created.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PartialDiskCacheProducer']/constructor[@name='PartialDiskCacheProducer' and count(parameter)=5 and parameter[1][@type='com.facebook.imagepipeline.cache.BufferedDiskCache'] and parameter[2][@type='com.facebook.imagepipeline.cache.CacheKeyFactory'] and parameter[3][@type='com.facebook.common.memory.PooledByteBufferFactory'] and parameter[4][@type='com.facebook.common.memory.ByteArrayPool'] and parameter[5][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe PartialDiskCacheProducer (global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache defaultBufferedDiskCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory, global::Com.Facebook.Common.Memory.IByteArrayPool byteArrayPool, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call runs with a zero handle, so a non-zero Handle here means a Java object
			// was already attached during base construction, and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are packed once, in the Java constructor's parameter order, and both
			// creation paths use them; each JValue carries its wrapper's handle, and a null
			// argument reaches Java as null.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (defaultBufferedDiskCache);
			__args [1] = new JValue (cacheKeyFactory);
			__args [2] = new JValue (pooledByteBufferFactory);
			__args [3] = new JValue (byteArrayPool);
			__args [4] = new JValue (inputProducer);
			// A managed subclass needs its own Java wrapper class instantiated rather than
			// PartialDiskCacheProducer, so that path creates the object from GetType() and the JNI
			// signature instead of the cached constructor ID.
			if (GetType () != typeof (PartialDiskCacheProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the Java object and this call runs its
				// constructor, so the peer is already registered under the new handle when Java
				// construction runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			// For exactly this type, the constructor ID is resolved on the first construction and
			// reused after that.
			if (id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in ProduceResults' Register attribute, which the runtime
		/// binds when Java's produceResults must reach managed code. The delegate is created once
		/// and then reused.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the raw handles for this object, the consumer and the
		/// context with DoNotTransfer, so it does not take over those references. It then calls the
		/// virtual ProduceResults so that a managed override runs.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.PartialDiskCacheProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PartialDiskCacheProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PartialDiskCacheProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			// The method ID is resolved against this class on the first call and cached for the
			// virtual path.
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");

			// The argument block lives on the stack only for the duration of the JNI call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);

			// For exactly this type, a normal virtual call is made. For a managed subclass, this
			// class's Java implementation is called nonvirtually on ThresholdClass. A virtual call
			// there would dispatch to the subclass peer, which leads back into the managed
			// override and recurses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle,  id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// The IProducer member forwards to the public virtual method so that overrides apply; the
		/// consumer is cast to IConsumer through JavaCast, and the context is passed through
		/// unchanged.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}
}
