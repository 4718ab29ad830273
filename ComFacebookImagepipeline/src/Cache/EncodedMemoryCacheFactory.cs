/*
 * Wraps the Java EncodedMemoryCacheFactory class so managed code can construct it and call its
 * static get method, which takes a counting memory cache and a stats tracker and returns a memory
 * cache. The class reference is found once and kept in java_class_handle. The constructor and get
 * each look up their JNI method ID against it on first use and cache the ID in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Facebook.Imagepipeline.Cache;
using Com.Facebook.Cache.Common;
using Com.Facebook.Common.Memory;
using Android.Graphics;
using Com.Facebook.Imagepipeline.Memory;
using Android.Net;
using Com.Facebook.Imagepipeline.Listener;
using Com.Facebook.Imagepipeline.Request;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='EncodedMemoryCacheFactory']"
	[global::Android.Runtime.Register("com/facebook/imagepipeline/cache/EncodedMemoryCacheFactory", DoNotGenerateAcw=true)]
	public class EncodedMemoryCacheFactory
		: global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Passing java_class_handle by reference lets FindClass store the class it finds there, so
		/// later reads reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/EncodedMemoryCacheFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EncodedMemoryCacheFactory); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides who releases
		/// javaReference.
		/// </summary>
		protected EncodedMemoryCacheFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='EncodedMemoryCacheFactory']/constructor[@name='EncodedMemoryCacheFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public EncodedMemoryCacheFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;


			// A managed subclass needs a Java instance of its own peer class, so creation goes
			// through the subclass type rather than this class's constructor ID.
			if (GetType () != typeof (EncodedMemoryCacheFactory)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is static, so it is looked up once and shared by all instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_;
		[Register ("get", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)Lcom/facebook/imagepipeline/cache/MemoryCache;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Cache.IMemoryCache Get (global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache encodedCountingMemoryCache, global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker imageCacheStatsTracker)
		{
			// The static method ID is cached on the first call; both arguments go to Java as
			// object references, and the returned peer takes over the local reference Java
			// returns.
			if (id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ == IntPtr.Zero)
				id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)Lcom/facebook/imagepipeline/cache/MemoryCache;");
			global::Com.Facebook.Imagepipeline.Cache.IMemoryCache __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallStaticObjectMethod (class_ref, id_get_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_, new JValue (encodedCountingMemoryCache), new JValue (imageCacheStatsTracker)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
