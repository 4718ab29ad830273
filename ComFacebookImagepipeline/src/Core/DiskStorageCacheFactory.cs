/*
 * Exposes a Java file-cache factory to .NET by sending each call across JNI to the Java class and
 * wrapping what comes back in a managed proxy. An instance is built around an IDiskStorageFactory,
 * and its Get turns a DiskCacheConfig into an IFileCache. The two static BuildDiskStorageCache
 * overloads produce a DiskStorageCache directly from a config and a storage. Class and method IDs
 * are looked up on first use and kept in static fields shared by every instance. When Java calls
 * get on a managed subclass, the runtime reaches the managed Get through the handler delegate and
 * n_Get, which marshal the arguments and the result across.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Core {
	/// <summary>
	/// Binds an existing Java class. DoNotGenerateAcw means no Java callable wrapper is built for
	/// this type itself, only for managed subclasses of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/DiskStorageCacheFactory", DoNotGenerateAcw=true)]
	public class DiskStorageCacheFactory : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory {

		/// <summary>
		/// Cached JNI class reference. FindClass fills it the first time class_ref is read, and
		/// every later lookup reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/DiskStorageCacheFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold class and type mark where the Java implementation ends. Get compares
		/// GetType() with ThresholdType to choose between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiskStorageCacheFactory); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected DiskStorageCacheFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_core_DiskStorageFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='DiskStorageCacheFactory']/constructor[@name='DiskStorageCacheFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.DiskStorageFactory']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/core/DiskStorageFactory;)V", "")]
		public unsafe DiskStorageCacheFactory (global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory diskStorageFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side is constructing this object and has
			// already bound it, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// The factory argument goes to Java as a JNI value that holds its Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (diskStorageFactory);
			// A managed subclass is created from its own Java wrapper class by type, so Java calls
			// to overridden methods come back to managed code. Start and finish are separate steps
			// so the managed peer is bound before the Java constructor runs.
			if (GetType () != typeof (DiskStorageCacheFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/core/DiskStorageFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/core/DiskStorageFactory;)V", __args);
				return;
			}

			// The constructor ID is resolved once and kept in a static field shared by all
			// instances.
			if (id_ctor_Lcom_facebook_imagepipeline_core_DiskStorageFactory_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_core_DiskStorageFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/core/DiskStorageFactory;)V");
			// TransferLocalRef hands the new local reference to this wrapper, which keeps its own
			// reference and releases the local one.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_core_DiskStorageFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_core_DiskStorageFactory_, __args);
		}

		static IntPtr id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='DiskStorageCacheFactory']/method[@name='buildDiskStorageCache' and count(parameter)=2 and parameter[1][@type='com.facebook.cache.disk.DiskCacheConfig'] and parameter[2][@type='com.facebook.cache.disk.DiskStorage']]"
		[Register ("buildDiskStorageCache", "(Lcom/facebook/cache/disk/DiskCacheConfig;Lcom/facebook/cache/disk/DiskStorage;)Lcom/facebook/cache/disk/DiskStorageCache;", "")]
		public static unsafe global::Com.Facebook.Cache.Disk.DiskStorageCache BuildDiskStorageCache (global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig, global::Com.Facebook.Cache.Disk.IDiskStorage diskStorage)
		{
			// This is a static call, so there is no instance and no dispatch check, only the
			// lazily cached static method ID.
			if (id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_ == IntPtr.Zero)
				id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_ = JNIEnv.GetStaticMethodID (class_ref, "buildDiskStorageCache", "(Lcom/facebook/cache/disk/DiskCacheConfig;Lcom/facebook/cache/disk/DiskStorage;)Lcom/facebook/cache/disk/DiskStorageCache;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (diskCacheConfig);
			__args [1] = new JValue (diskStorage);
			// GetObject wraps the returned local reference as a DiskStorageCache proxy and takes
			// ownership of that reference.
			global::Com.Facebook.Cache.Disk.DiskStorageCache __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Same as the two-argument overload, with an Executor passed as the third JNI argument.
		/// Its method ID is cached in a separate field because the JNI signature differs.
		/// </summary>
		static IntPtr id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_Ljava_util_concurrent_Executor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='DiskStorageCacheFactory']/method[@name='buildDiskStorageCache' and count(parameter)=3 and parameter[1][@type='com.facebook.cache.disk.DiskCacheConfig'] and parameter[2][@type='com.facebook.cache.disk.DiskStorage'] and parameter[3][@type='java.util.concurrent.Executor']]"
		[Register ("buildDiskStorageCache", "(Lcom/facebook/cache/disk/DiskCacheConfig;Lcom/facebook/cache/disk/DiskStorage;Ljava/util/concurrent/Executor;)Lcom/facebook/cache/disk/DiskStorageCache;", "")]
		public static unsafe global::Com.Facebook.Cache.Disk.DiskStorageCache BuildDiskStorageCache (global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig, global::Com.Facebook.Cache.Disk.IDiskStorage diskStorage, global::Java.Util.Concurrent.IExecutor executorForBackgroundInit)
		{
			if (id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_Ljava_util_concurrent_Executor_ = JNIEnv.GetStaticMethodID (class_ref, "buildDiskStorageCache", "(Lcom/facebook/cache/disk/DiskCacheConfig;Lcom/facebook/cache/disk/DiskStorage;Ljava/util/concurrent/Executor;)Lcom/facebook/cache/disk/DiskStorageCache;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (diskCacheConfig);
			__args [1] = new JValue (diskStorage);
			__args [2] = new JValue (executorForBackgroundInit);
			global::Com.Facebook.Cache.Disk.DiskStorageCache __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildDiskStorageCache_Lcom_facebook_cache_disk_DiskCacheConfig_Lcom_facebook_cache_disk_DiskStorage_Ljava_util_concurrent_Executor_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler delegate is built on the first request and kept in a static field, so a
		/// single delegate serves every registration and stays reachable while Java holds it.
		/// </summary>
		static Delegate cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
#pragma warning restore 0169

		static IntPtr id_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		/// <summary>
		/// The Register attribute on Get names this method. The runtime calls it by that name when
		/// it registers native methods for a managed subclass's Java wrapper.
		/// </summary>
		static Delegate GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler ()
		{
			if (cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
				cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_);
			return cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		}

		/// <summary>
		/// Entry point for Java calls to get. It wraps this and the config without taking their
		/// references, because those belong to the calling JNI frame. It then calls the virtual
		/// managed Get so a subclass override runs, and returns the result as a fresh local handle
		/// for Java to take over.
		/// </summary>
		static IntPtr n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_diskCacheConfig)
		{
			global::Com.Facebook.Imagepipeline.Core.DiskStorageCacheFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.DiskStorageCacheFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (native_diskCacheConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (diskCacheConfig));
			return __ret;
		}

		/// <summary>
		/// The third Register value is the connector that links the Java method get to the handler
		/// above.
		/// </summary>
		[Register ("get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/FileCache;", "GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.IFileCache Get (global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig)
		{
			if (id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == IntPtr.Zero)
				id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/FileCache;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (diskCacheConfig);
			global::Com.Facebook.Cache.Disk.IFileCache __ret;
			// The exact type makes a normal virtual call. A subclass calls the Java class's own
			// get non-virtually, so a managed override that calls base.Get does not loop back
			// through the Java override into itself. The non-virtual method ID is looked up again
			// on every such call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_facebook_cache_disk_DiskCacheConfig_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/FileCache;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
