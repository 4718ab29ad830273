/*
 * Managed proxy for a Java disk-storage factory with a no-argument constructor, whose Get maps a
 * DiskCacheConfig to an IDiskStorage through JNI. Because it implements IDiskStorageFactory, an
 * instance can be passed to the DiskStorageCacheFactory constructor. Class and method IDs are
 * cached in static fields on first use. Construction follows the same start/finish pattern as that
 * class, and Get switches to a non-virtual call when the object is a managed subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Core {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/DynamicDefaultDiskStorageFactory", DoNotGenerateAcw=true)]
	public class DynamicDefaultDiskStorageFactory : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory {

		/// <summary>
		/// FindClass fills this on the first read of class_ref, and all instances share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/DynamicDefaultDiskStorageFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DynamicDefaultDiskStorageFactory); }
		}

		protected DynamicDefaultDiskStorageFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='DynamicDefaultDiskStorageFactory']/constructor[@name='DynamicDefaultDiskStorageFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DynamicDefaultDiskStorageFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java has already created and bound this object, in which case nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is instantiated through its own Java wrapper class so its overrides are
			// reachable from Java. No arguments are passed, which matches the ()V signature.
			if (GetType () != typeof (DynamicDefaultDiskStorageFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ()V constructor ID is resolved once. TransferLocalRef then lets the wrapper take
			// over the new local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		static Delegate cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
#pragma warning restore 0169

		static IntPtr id_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		static Delegate GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler ()
		{
			if (cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
				cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_);
			return cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It wraps the arguments without owning them,
		/// calls the virtual Get, and returns the result as a new local handle.
		/// </summary>
		static IntPtr n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_diskCacheConfig)
		{
			global::Com.Facebook.Imagepipeline.Core.DynamicDefaultDiskStorageFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.DynamicDefaultDiskStorageFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (native_diskCacheConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (diskCacheConfig));
			return __ret;
		}

		[Register ("get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;", "GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.IDiskStorage Get (global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig)
		{
			if (id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == IntPtr.Zero)
				id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (diskCacheConfig);
			global::Com.Facebook.Cache.Disk.IDiskStorage __ret;
			// For subclasses, the non-virtual call stops base.Get from recursing through the Java
			// override. The method ID for that path is looked up again on each call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_facebook_cache_disk_DiskCacheConfig_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
