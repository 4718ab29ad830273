/*
 * Wraps the Java class BitmapMemoryCacheProducer, an IProducer built from a memory cache, a cache
 * key factory and an input producer. It exposes the class's produceResults, wrapConsumer and
 * getProducerName to managed code. Each managed member caches a JNI method ID from class_ref, then
 * calls Java virtually when the object is exactly its ThresholdType, or nonvirtually on
 * ThresholdClass for a managed subclass. Java calls back into managed overrides through the n_
 * methods, whose delegates the handlers named in the Register attributes create once and cache.
 * The explicit IProducer.ProduceResults sends interface calls to the public virtual method.
 */
using System;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BitmapMemoryCacheProducer", DoNotGenerateAcw=true)]
	public class BitmapMemoryCacheProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheProducer']/field[@name='EXTRA_CACHED_VALUE_FOUND']"
		[Register ("EXTRA_CACHED_VALUE_FOUND")]
		public const string ExtraCachedValueFound = (string) "cached_value_found";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string PRODUCER_NAME = (string) "BitmapMemoryCacheProducer";
		/// <summary>
		/// Holds this class's Java class reference, filled by the first read of class_ref.
		/// BitmapMemoryCacheGetProducer hides it with its own field, so the two caches never mix.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BitmapMemoryCacheProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are read by every member below to choose between
		/// virtual and nonvirtual calls. Subclass wrappers override them, which shifts that
		/// boundary to their own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapMemoryCacheProducer); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object.
		/// BitmapMemoryCacheGetProducer also chains to it so that this class's public constructor
		/// does not create a Java object.
		/// </summary>
		protected BitmapMemoryCacheProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the three-argument Java constructor, cached on the first construction of
		/// exactly this type.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheProducer']/constructor[@name='BitmapMemoryCacheProducer' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.cache.MemoryCache'] and parameter[2][@type='com.facebook.imagepipeline.cache.CacheKeyFactory'] and parameter[3][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe BitmapMemoryCacheProducer (global::Com.Facebook.Imagepipeline.Cache.IMemoryCache memoryCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this instance, so construction
			// stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The three arguments go in Java signature order, because the JNI call matches them by
			// position.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new JValue (memoryCache);
			__args [1] = new JValue (cacheKeyFactory);
			__args [2] = new JValue (inputProducer);
			// For a managed subclass, the Java object is made from the subclass's own Java type so
			// that Java-side calls can reach its overrides.
			if (GetType () != typeof (BitmapMemoryCacheProducer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			// Only exactly this type reaches this point. TransferLocalRef makes the wrapper own
			// the new local reference.
			if (id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of getProducerName, created once and returned on every later
		/// request.
		/// </summary>
		static Delegate cb_getProducerName;
#pragma warning disable 0169
		static Delegate GetGetProducerNameHandler ()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducerName);
			return cb_getProducerName;
		}

		/// <summary>
		/// Java entry point for getProducerName. It reads the managed ProducerName, so a managed
		/// override decides the name Java sees.
		/// </summary>
		static IntPtr n_GetProducerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.ProducerName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getProducerName, cached on first use.
		/// </summary>
		static IntPtr id_getProducerName;
		/// <summary>
		/// Protected and virtual so that a managed subclass can supply its own name. For example,
		/// for an instance of exactly BitmapMemoryCacheGetProducer, GetType() matches that class's
		/// ThresholdType, so the virtual call reaches that Java class's getProducerName.
		/// </summary>
		protected virtual unsafe string ProducerName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheProducer']/method[@name='getProducerName' and count(parameter)=0]"
			[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get {
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID (class_ref, "getProducerName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string to a managed
				// string and releases its local reference. The subclass branch resolves the method
				// ID on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProducerName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of produceResults, made once on first request.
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
		/// Java entry point for produceResults. The consumer and context references belong to the
		/// Java caller, so DoNotTransfer wraps them without taking ownership before calling the
		/// virtual method.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for produceResults, cached on the first call.
		/// </summary>
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			// Arguments in signature order: consumer first, then producer context.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// For a BitmapMemoryCacheGetProducer instance, GetType() equals that class's
			// ThresholdType, so the call is virtual, and the ID taken from this base class
			// resolves to whatever that Java object's class provides. For a managed subclass of
			// it, ThresholdClass is BitmapMemoryCacheGetProducer's Java class, and the nonvirtual
			// call runs that class's produceResults without re-entering the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of wrapConsumer, kept in a static field after first creation.
		/// </summary>
		static Delegate cb_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetWrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_);
			return cb_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Java entry point for wrapConsumer. It wraps the consumer and cache key references
		/// without taking ownership, then calls the virtual WrapConsumer.
		/// </summary>
		static IntPtr n_WrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_cacheKey)
		{
			global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey cacheKey = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer __ret = __this.WrapConsumer (consumer, cacheKey);
			// ToLocalJniHandle hands the returned consumer back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for wrapConsumer, cached on first use.
		/// </summary>
		static IntPtr id_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheProducer']/method[@name='wrapConsumer' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("wrapConsumer", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/imagepipeline/producers/Consumer;", "GetWrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_Handler")]
		protected virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IConsumer WrapConsumer (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Cache.Common.ICacheKey cacheKey)
		{
			// Calls Java's wrapConsumer with the given consumer and cache key and returns the
			// consumer Java produces. The method is protected and virtual, so subclasses can
			// substitute their own wrapping, which Java reaches through n_WrapConsumer.
			if (id_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "wrapConsumer", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/imagepipeline/producers/Consumer;");
			// Arguments in signature order: consumer, then cache key.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (cacheKey);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer __ret;
			// GetObject with TransferLocalRef wraps the returned Java consumer as an IConsumer and
			// takes ownership of its local reference. The choice between virtual and nonvirtual
			// calls follows the same ThresholdType test as ProduceResults.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_wrapConsumer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_cache_common_CacheKey_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wrapConsumer", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/imagepipeline/producers/Consumer;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Explicit IProducer implementation. Calls made through the interface reach the public
		/// virtual ProduceResults, so a managed override handles them as well. p0 is first passed
		/// through JavaCast to IConsumer, while p1 is forwarded unchanged.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}

}
