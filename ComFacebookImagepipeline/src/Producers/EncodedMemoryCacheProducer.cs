/*
 * Wraps the Java EncodedMemoryCacheProducer class and carries two string constants that match its
 * EXTRA_CACHED_VALUE_FOUND and PRODUCER_NAME fields. Because they are const, their values are
 * copied into calling assemblies at build time. The constructor creates the Java object from a
 * memory cache, a key factory and an input producer, then binds its JNI handle to this wrapper.
 * ProduceResults forwards a consumer and context to the Java method, and Java calls on a managed
 * subclass return through n_ProduceResults. JNI IDs are resolved lazily and cached in static
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='EncodedMemoryCacheProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/EncodedMemoryCacheProducer", DoNotGenerateAcw=true)]
	public class EncodedMemoryCacheProducer : Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='EncodedMemoryCacheProducer']/field[@name='EXTRA_CACHED_VALUE_FOUND']"
		[Register ("EXTRA_CACHED_VALUE_FOUND")]
		public const string ExtraCachedValueFound = (string) @"cached_value_found";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='EncodedMemoryCacheProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string ProducerName = (string) @"EncodedMemoryCacheProducer";
		/// <summary>
		/// The class reference, cached by FindClass the first time class_ref is read. It is hidden
		/// with new so that this type does not share the inherited handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/EncodedMemoryCacheProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides whether ProduceResults dispatches virtually or
		/// calls the Java implementation of this class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EncodedMemoryCacheProducer); }
		}

		/// <summary>
		/// The runtime uses this constructor when it needs a managed wrapper for a Java instance
		/// that already exists.
		/// </summary>
		protected EncodedMemoryCacheProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the three-argument Java constructor. It is only used when the object being built
		/// is exactly EncodedMemoryCacheProducer.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='EncodedMemoryCacheProducer']/constructor[@name='EncodedMemoryCacheProducer' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.cache.MemoryCache'] and parameter[2][@type='com.facebook.imagepipeline.cache.CacheKeyFactory'] and parameter[3][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe EncodedMemoryCacheProducer (global::Com.Facebook.Imagepipeline.Cache.IMemoryCache memoryCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this wrapper, so the rest of
			// the constructor is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments keep the order of the Java signature: memory cache, key factory,
			// input producer.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (memoryCache);
			__args [1] = new JValue (cacheKeyFactory);
			__args [2] = new JValue (inputProducer);
			// A managed subclass needs its Java object created from its own peer class, which
			// GetType() and the signature string resolve, not from class_ref.
			if (GetType () != typeof (EncodedMemoryCacheProducer)) {
				// The Java object is allocated first and its local reference is taken over by this
				// wrapper. FinishCreateInstance then runs the Java constructor on it with the same
				// arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			// The constructor ID is fetched only once, then reused by every later construction of
			// this exact type.
			if (id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		/// <summary>
		/// Holds the single delegate created for produceResults callbacks from Java.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ProduceResults names this method, so the runtime calls it to
		/// get the callback when a subclass overrides ProduceResults.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Turns the Java this, consumer and context handles into managed objects without taking
		/// ownership of them, then makes a virtual call so any managed override receives the call.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			EncodedMemoryCacheProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.EncodedMemoryCacheProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}
#pragma warning restore 0169

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='EncodedMemoryCacheProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// A subclass gets a non-virtual call on ThresholdClass, so the Java base code runs
			// instead of being routed back into the managed override. That method ID is looked up
			// on every such call, not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Casts the consumer with JavaCast to an IConsumer wrapper before calling the virtual
		/// ProduceResults; the context is passed through unchanged.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}
	}
}
