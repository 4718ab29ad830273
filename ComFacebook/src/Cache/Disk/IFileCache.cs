/*
 * Binds the Java FileCache interface, which has no methods bound here, and supplies the invoker
 * that wraps Java FileCache objects lacking a managed peer. The invoker checks each handle against
 * the interface, holds a global reference to the object's class, and frees that reference in
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='FileCache']"
	[Register ("com/facebook/cache/disk/FileCache", "", "Com.Facebook.Cache.Disk.IFileCacheInvoker")]
	public interface IFileCache : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/cache/disk/FileCache", DoNotGenerateAcw=true)]
	internal partial class IFileCacheInvoker : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IFileCache {
		/// <summary>
		/// Looked up once for the type; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/disk/FileCache");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileCacheInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Cache.Disk.IFileCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.disk.FileCache"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposes the object handle; the zero check
		/// skips the delete on a repeated Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Validate has already run in the base call, so Handle here is known to refer to a
			// FileCache.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
