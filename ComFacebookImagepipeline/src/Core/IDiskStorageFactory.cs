/*
 * Declares IDiskStorageFactory, the managed face of a Java interface whose get turns a
 * DiskCacheConfig into an IDiskStorage, together with an invoker class. When a Java object
 * implementing the interface reaches .NET without a more specific managed type, the runtime wraps
 * it in the invoker, whose Get forwards the call through JNI. On construction the invoker checks
 * the object's type, holds a global reference to the object's runtime class, and caches the method
 * ID per instance. The handler and n_Get let Java call into a managed implementation of the
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='DiskStorageFactory']"
	[Register ("com/facebook/imagepipeline/core/DiskStorageFactory", "", "Com.Facebook.Imagepipeline.Core.IDiskStorageFactoryInvoker")]
	public partial interface IDiskStorageFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='DiskStorageFactory']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.DiskCacheConfig']]"
		[Register ("get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;", "GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler:Com.Facebook.Imagepipeline.Core.IDiskStorageFactoryInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Cache.Disk.IDiskStorage Get (global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig);

	}

	/// <summary>
	/// Wraps a Java object that is known only as this interface. The interface's Register attribute
	/// names this class, which is how the runtime finds it.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/DiskStorageFactory", DoNotGenerateAcw=true)]
	internal class IDiskStorageFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory {
		/// <summary>
		/// Global reference to the wrapped object's actual Java class. This instance owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class, resolved once when the type initializes and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/core/DiskStorageFactory");

		/// <summary>
		/// The threshold is the object's own runtime class, which is also where Get resolves its
		/// method ID.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskStorageFactoryInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers receive an interface-typed result. The runtime picks
		/// an existing wrapper or builds one.
		/// </summary>
		public static new IDiskStorageFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Core.IDiskStorageFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the base stores it. The error message names the object's
		/// real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.core.DiskStorageFactory"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it, so a second Dispose skips the delete.
		/// The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiskStorageFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so a global copy is kept and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
#pragma warning restore 0169

		static Delegate GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler ()
		{
			if (cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
				cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_);
			return cb_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		}

		/// <summary>
		/// Lets Java call get on a managed class that implements the interface. The arguments are
		/// wrapped without taking ownership, and the result leaves as a new local handle.
		/// </summary>
		static IntPtr n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IDiskStorageFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.DiskCacheConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}

		/// <summary>
		/// This is an instance field, not a static one, because the ID is resolved on this object's
		/// own class, which can differ between invokers.
		/// </summary>
		IntPtr id_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		public unsafe global::Com.Facebook.Cache.Disk.IDiskStorage Get (global::Com.Facebook.Cache.Disk.DiskCacheConfig p0)
		{
			if (id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == IntPtr.Zero)
				id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, since the invoker has no managed subclass to guard against.
			// GetObject takes over the returned local reference.
			global::Com.Facebook.Cache.Disk.IDiskStorage __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (JNIEnv.CallObjectMethod  (Handle, id_get_Lcom_facebook_cache_disk_DiskCacheConfig_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
