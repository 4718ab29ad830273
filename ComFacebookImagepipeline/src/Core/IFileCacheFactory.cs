/*
 * Declares IFileCacheFactory, the managed face of a Java interface whose get builds an IFileCache
 * from a DiskCacheConfig. It also declares the invoker that wraps Java objects implementing the
 * interface when no specific managed type applies; DiskStorageCacheFactory is one managed
 * implementation. The invoker validates the object's type, pins its runtime class with a global
 * reference, resolves get on that class once per instance, and calls it virtually. n_Get and its
 * cached handler let Java code call into a managed implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='FileCacheFactory']"
	[Register ("com/facebook/imagepipeline/core/FileCacheFactory", "", "Com.Facebook.Imagepipeline.Core.IFileCacheFactoryInvoker")]
	public partial interface IFileCacheFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='FileCacheFactory']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.DiskCacheConfig']]"
		[Register ("get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/FileCache;", "GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler:Com.Facebook.Imagepipeline.Core.IFileCacheFactoryInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Cache.Disk.IFileCache Get (global::Com.Facebook.Cache.Disk.DiskCacheConfig diskCacheConfig);

	}

	/// <summary>
	/// The runtime picks this class from the interface's Register attribute when a Java object of
	/// this interface type needs a managed wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/FileCacheFactory", DoNotGenerateAcw=true)]
	internal class IFileCacheFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory {
		/// <summary>
		/// Global reference to the object's real class, owned by this instance and freed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class, looked up at type initialization and used for the instance check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/core/FileCacheFactory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileCacheFactoryInvoker); }
		}

		public static new IFileCacheFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Core.IFileCacheFactory> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle does not
		/// implement the interface. The check runs before the base constructor stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.core.FileCacheFactory"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference at most once. Zeroing it makes repeated disposal skip the
		/// delete for this field.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileCacheFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would die with the JNI frame, so a
			// global one is made and the local one deleted.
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
		/// Bridge from Java to managed code. It wraps the call's references without owning them,
		/// runs the implementation's Get, and hands back a new local handle.
		/// </summary>
		static IntPtr n_Get_Lcom_facebook_cache_disk_DiskCacheConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.DiskCacheConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID, resolved against this object's class on the first call.
		/// </summary>
		IntPtr id_get_Lcom_facebook_cache_disk_DiskCacheConfig_;
		public unsafe global::Com.Facebook.Cache.Disk.IFileCache Get (global::Com.Facebook.Cache.Disk.DiskCacheConfig p0)
		{
			if (id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ == IntPtr.Zero)
				id_get_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/FileCache;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Plain virtual JNI call. GetObject wraps the returned local reference as an
			// IFileCache and takes it over.
			global::Com.Facebook.Cache.Disk.IFileCache __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (JNIEnv.CallObjectMethod  (Handle, id_get_Lcom_facebook_cache_disk_DiskCacheConfig_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
