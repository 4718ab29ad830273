/*
 * Exposes a Java class to managed code through JNI: a parameterless constructor that creates or
 * attaches the Java object, and a static Get that passes a counting memory cache and a stats
 * tracker to the Java static method and wraps the returned object as IMemoryCache. The Java class
 * reference and each method ID are looked up on first use and kept in static fields, so later
 * calls skip the lookup.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='BitmapMemoryCacheFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/BitmapMemoryCacheFactory", DoNotGenerateAcw=true)]
	public class BitmapMemoryCacheFactory : global::Java.Lang.Object {


		/// <summary>
		/// Holds the cached JNI class reference; FindClass fills it on the first read of class_ref,
		/// and later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/BitmapMemoryCacheFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapMemoryCacheFactory); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected BitmapMemoryCacheFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='BitmapMemoryCacheFactory']/constructor[@name='BitmapMemoryCacheFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BitmapMemoryCacheFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {

				// For a managed subclass the Java object is created from the subclass's own type,
				// so its Java counterpart is instantiated rather than the base class.
				if (GetType () != typeof (BitmapMemoryCacheFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split in two: SetHandle attaches the new object to this wrapper
				// before FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='BitmapMemoryCacheFactory']/method[@name='get' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.cache.CountingMemoryCache'] and parameter[2][@type='com.facebook.imagepipeline.cache.ImageCacheStatsTracker']]"
		[Register ("get", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)Lcom/facebook/imagepipeline/cache/MemoryCache;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Cache.IMemoryCache Get (global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache bitmapCountingMemoryCache, global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker imageCacheStatsTracker)
		{
			if (id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ == IntPtr.Zero)
				id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)Lcom/facebook/imagepipeline/cache/MemoryCache;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (bitmapCountingMemoryCache);
				__args [1] = new JValue (imageCacheStatsTracker);
				// TransferLocalRef lets the wrapper take over the local reference that the static
				// call returns.
				global::Com.Facebook.Imagepipeline.Cache.IMemoryCache __ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
