/*
 * Exposes a Java image-pipeline producer and its nested consumer class to .NET through JNI.
 * Managed code can construct them and call their methods, and Java can call back into managed
 * overrides. Constructors bind the Java peer to the managed instance before the Java constructor
 * runs, and a managed subclass gets an instance of its own Java type. Each managed call caches its
 * JNI method ID in a static field, then dispatches virtually for the exact type but non-virtually
 * on the Java class for subclasses. In the other direction, Register attributes name handler
 * methods that build cached delegates, and each n_ method turns raw handles back into managed
 * wrappers before calling the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer']"
	[global::Android.Runtime.Register("com/facebook/imagepipeline/producers/PostprocessedBitmapMemoryCacheProducer", DoNotGenerateAcw = true)]
	public class PostprocessedBitmapMemoryCacheProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string PRODUCER_NAME = (string)"PostprocessedBitmapMemoryCacheProducer";

		/// <summary>
		/// Holds the Java class reference once resolved; class_ref fills it on first access and
		/// reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup below, including constructor and method IDs and the threshold class,
		/// goes through this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/PostprocessedBitmapMemoryCacheProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java implementation lives: calls below
		/// compare GetType() with ThresholdType and, for any subclass, invoke the Java method
		/// non-virtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PostprocessedBitmapMemoryCacheProducer); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, as when GetObject in the n_
		/// callbacks needs a wrapper for a handle; transfer says whether the wrapper takes over
		/// that reference.
		/// </summary>
		protected PostprocessedBitmapMemoryCacheProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the three-argument Java constructor, looked up on the first exact-type
		/// construction and shared by every later one.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer']/constructor[@name='PostprocessedBitmapMemoryCacheProducer' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.cache.MemoryCache'] and parameter[2][@type='com.facebook.imagepipeline.cache.CacheKeyFactory'] and parameter[3][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe PostprocessedBitmapMemoryCacheProducer (global::Com.Facebook.Imagepipeline.Cache.IMemoryCache memoryCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed into a stack buffer of JNI values in the order of the Java
			// signature; the buffer lives only for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (memoryCache);
			__args [1] = new JValue (cacheKeyFactory);
			__args [2] = new JValue (inputProducer);
			// A managed subclass needs an instance of its own Java type so that Java calls to
			// overridden methods reach the managed overrides, so it is created by type and
			// signature string rather than through this class's constructor ID.
			if (GetType () != typeof (PostprocessedBitmapMemoryCacheProducer)) {
				// Start allocates the object and binds its handle here before Finish runs the Java
				// constructor, so callbacks made during construction can already find this
				// instance; the wrapper takes over the local reference.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			if (id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V");
			// For the exact type the Java constructor runs on class_ref with the cached ID, again
			// with the handle bound first.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		/// <summary>
		/// Delegate handed to JNI for Java calls to getProducerName; kept in a static field so it
		/// stays referenced after it is built.
		/// </summary>
		static Delegate cb_getProducerName;
		static IntPtr id_getProducerName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ProducerName; it builds the wrapped
		/// delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetProducerNameHandler ()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducerName);
			return cb_getProducerName;
		}

		/// <summary>
		/// Entry point when Java calls getProducerName on an object with a managed override: finds
		/// the wrapper for the handle without taking over the caller's reference, reads the virtual
		/// ProducerName and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetProducerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProducerName);
		}
#pragma warning restore 0169

		/// <summary>
		/// With a managed subclass the Java method is called non-virtually on the threshold class,
		/// so an override reading base.ProducerName gets the Java value instead of being sent back
		/// to itself through n_GetProducerName.
		/// </summary>
		protected virtual unsafe string ProducerName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer']/method[@name='getProducerName' and count(parameter)=0]"
			[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get {
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID (class_ref, "getProducerName", "()Ljava/lang/String;");
				// GetString converts the returned Java string and, through TransferLocalRef,
				// releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProducerName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate and method ID for produceResults, filled lazily like those for
		/// getProducerName.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Java-to-.NET path for produceResults: the receiver, consumer and context handles each
		/// become managed wrappers without taking over the caller's references, then the virtual
		/// ProduceResults runs, which may be a managed override.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			// The method ID is looked up on the first call on any instance and then shared.
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			// Consumer first, context second, matching the Java signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// Exact type uses normal virtual dispatch; a subclass calls the Java implementation
			// non-virtually, so an override calling base.ProduceResults does not loop back into
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Interface entry point; casts the consumer to IConsumer with JavaCast, then goes through
		/// the virtual ProduceResults so subclass overrides also handle calls made through
		/// IProducer.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer.CachedPostprocessorConsumer']"
		[global::Android.Runtime.Register("com/facebook/imagepipeline/producers/PostprocessedBitmapMemoryCacheProducer$CachedPostprocessorConsumer", DoNotGenerateAcw=true)]
		public class CachedPostprocessorConsumer : global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer {

			/// <summary>
			/// Calls through the base class's Java.Lang.Object signature are cast to
			/// CloseableReference and forwarded to the typed overload below, so both paths reach
			/// the same virtual method.
			/// </summary>
			protected override void OnNewResultImpl (global::Java.Lang.Object newResult, int status)
			{
				OnNewResultImpl (global::Android.Runtime.Extensions.JavaCast<global::Com.Facebook.Common.References.CloseableReference> (newResult), status);
			}

			/// <summary>
			/// Declared with new to hide the members inherited from DelegatingConsumer, so this
			/// nested class resolves and caches its own Java class rather than the base's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/PostprocessedBitmapMemoryCacheProducer$CachedPostprocessorConsumer", ref java_class_handle);
				}
			}

			/// <summary>
			/// The threshold is this nested class, so the typed OnNewResultImpl uses non-virtual
			/// dispatch for any managed subclass of it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CachedPostprocessorConsumer); }
			}

			/// <summary>
			/// Wraps an existing Java object of this type; transfer decides whether the wrapper
			/// takes over the reference.
			/// </summary>
			protected CachedPostprocessorConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ZLcom_facebook_imagepipeline_cache_MemoryCache_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer.CachedPostprocessorConsumer']/constructor[@name='PostprocessedBitmapMemoryCacheProducer.CachedPostprocessorConsumer' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.cache.common.CacheKey'] and parameter[3][@type='boolean'] and parameter[4][@type='com.facebook.imagepipeline.cache.MemoryCache']]"
			[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/cache/common/CacheKey;ZLcom/facebook/imagepipeline/cache/MemoryCache;)V", "")]
			public unsafe CachedPostprocessorConsumer (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Cache.Common.ICacheKey cacheKey, bool isRepeatedProcessor, global::Com.Facebook.Imagepipeline.Cache.IMemoryCache memoryCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same rule as the outer constructor: an instance that already has a Java peer
				// gets no second one.
				if (Handle != IntPtr.Zero)
					return;

				// Four JNI values in signature order; isRepeatedProcessor becomes the Java boolean
				// (Z) in the third slot.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (consumer);
				__args [1] = new JValue (cacheKey);
				__args [2] = new JValue (isRepeatedProcessor);
				__args [3] = new JValue (memoryCache);
				// Managed subclasses are created as their own Java type by signature string,
				// handle bound before the Java constructor runs.
				if (GetType () != typeof (CachedPostprocessorConsumer)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/cache/common/CacheKey;ZLcom/facebook/imagepipeline/cache/MemoryCache;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/cache/common/CacheKey;ZLcom/facebook/imagepipeline/cache/MemoryCache;)V", __args);
					return;
				}

				if (id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ZLcom_facebook_imagepipeline_cache_MemoryCache_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ZLcom_facebook_imagepipeline_cache_MemoryCache_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/cache/common/CacheKey;ZLcom/facebook/imagepipeline/cache/MemoryCache;)V");
				// Exact type: the cached constructor ID on class_ref, in the same two steps.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ZLcom_facebook_imagepipeline_cache_MemoryCache_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ZLcom_facebook_imagepipeline_cache_MemoryCache_, __args);
			}

			static Delegate cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on the typed OnNewResultImpl; builds its
			/// delegate once and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler ()
			{
				if (cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == null)
					cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I);
				return cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
			}

			/// <summary>
			/// Java-to-.NET path: resolves the consumer and the CloseableReference wrappers without
			/// taking over either reference, then passes status through unchanged to the virtual
			/// typed OnNewResultImpl.
			/// </summary>
			static void n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, IntPtr native_newResult, int status)
			{
				global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer.CachedPostprocessorConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessedBitmapMemoryCacheProducer.CachedPostprocessorConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Common.References.CloseableReference newResult = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_newResult, JniHandleOwnership.DoNotTransfer);
				__this.OnNewResultImpl (newResult, status);
			}
#pragma warning restore 0169

			static IntPtr id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='PostprocessedBitmapMemoryCacheProducer.CachedPostprocessorConsumer']/method[@name='onNewResultImpl' and count(parameter)=2 and parameter[1][@type='com.facebook.common.references.CloseableReference'] and parameter[2][@type='int']]"
			[Register ("onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V", "GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler")]
			protected virtual unsafe void OnNewResultImpl (global::Com.Facebook.Common.References.CloseableReference newResult, int status)
			{
				// Method ID cached on the first call and shared by all instances.
				if (id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
					id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (newResult);
				__args [1] = new JValue (status);
				// Exact type dispatches virtually; a subclass reaches the Java implementation
				// non-virtually, so an override calling base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V"), __args);
			}
		}
	}
}
