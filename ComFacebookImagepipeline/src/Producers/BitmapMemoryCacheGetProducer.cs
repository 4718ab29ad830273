/*
 * Wraps the Java class BitmapMemoryCacheGetProducer, a subclass of BitmapMemoryCacheProducer. It
 * adds only its own producer-name constant, class lookup and three-argument constructor;
 * produceResults, wrapConsumer and getProducerName come from the base wrapper. Because
 * ThresholdType and ThresholdClass are overridden here, those base members call Java virtually for
 * instances of exactly this type. For managed subclasses of it, they call nonvirtually against
 * this Java class.
 */
using System;

using Android.Runtime;


namespace Com.Facebook.Imagepipeline.Producers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheGetProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BitmapMemoryCacheGetProducer", DoNotGenerateAcw=true)]
	public class BitmapMemoryCacheGetProducer : global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheProducer {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheGetProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public new const string PRODUCER_NAME = (string) "BitmapMemoryCacheGetProducer";
		/// <summary>
		/// The new modifiers give this class its own class reference cache, so class_ref here
		/// resolves this Java class and not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BitmapMemoryCacheGetProducer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapMemoryCacheGetProducer); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object without creating
		/// another.
		/// </summary>
		protected BitmapMemoryCacheGetProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheGetProducer']/constructor[@name='BitmapMemoryCacheGetProducer' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.cache.MemoryCache'] and parameter[2][@type='com.facebook.imagepipeline.cache.CacheKeyFactory'] and parameter[3][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe BitmapMemoryCacheGetProducer (global::Com.Facebook.Imagepipeline.Cache.IMemoryCache memoryCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base(IntPtr.Zero, ...) chain calls the base wrapper's handle constructor, so no
			// Java object of the base type is created. Handle therefore stays zero unless the
			// runtime has already attached a Java object, and this test decides whether one must
			// be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Constructor arguments in the order of the Java signature: memory cache, key factory,
			// input producer. Each JValue carries the object's Java reference.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new JValue (memoryCache);
			__args [1] = new JValue (cacheKeyFactory);
			__args [2] = new JValue (inputProducer);
			// A managed subclass gets a Java object of its own Java type, built with the same
			// signature and arguments.
			if (GetType () != typeof (BitmapMemoryCacheGetProducer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			// For exactly this type, the constructor ID is cached on first use. The new object's
			// local reference then passes to this wrapper.
			if (id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}
	}
}
