/*
 * Wraps a Java supplier of memory cache parameters that is built from an Android ActivityManager.
 * Managed code calls Get, which invokes the Java get method. Java code that calls get on a managed
 * subclass comes back through n_Get, which finds the managed wrapper and calls its Get. The
 * untyped ISupplier.Get forwards to the typed Get, so both return the same result. The class
 * reference and method IDs are cached in static fields after the first lookup.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='DefaultBitmapMemoryCacheParamsSupplier']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/DefaultBitmapMemoryCacheParamsSupplier", DoNotGenerateAcw=true)]
	public class DefaultBitmapMemoryCacheParamsSupplier : global::Java.Lang.Object, global::Com.Facebook.Common.Internal.ISupplier {


		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/DefaultBitmapMemoryCacheParamsSupplier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultBitmapMemoryCacheParamsSupplier); }
		}

		protected DefaultBitmapMemoryCacheParamsSupplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_ActivityManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='DefaultBitmapMemoryCacheParamsSupplier']/constructor[@name='DefaultBitmapMemoryCacheParamsSupplier' and count(parameter)=1 and parameter[1][@type='android.app.ActivityManager']]"
		[Register (".ctor", "(Landroid/app/ActivityManager;)V", "")]
		public unsafe DefaultBitmapMemoryCacheParamsSupplier (global::Android.App.ActivityManager activityManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/app/ActivityManager;)V";
			try {
				// The ActivityManager is packed into a one-entry argument array on the stack,
				// which both creation paths pass to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (activityManager);

				// A managed subclass must get its own Java counterpart, so creation uses GetType()
				// with the signature rather than the cached constructor ID.
				if (GetType () != typeof (DefaultBitmapMemoryCacheParamsSupplier)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_app_ActivityManager_ == IntPtr.Zero)
					id_ctor_Landroid_app_ActivityManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/ActivityManager;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_ActivityManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_ActivityManager_, __args);
			} finally {
			}
		}

		static Delegate cb_get;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Get; it builds the JNI callback
		/// delegate once and caches it in cb_get.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Runs when Java calls get on an object backed by a managed subclass. DoNotTransfer is
		/// used because Java still owns native__this, and the result is returned to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Cache.DefaultBitmapMemoryCacheParamsSupplier __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.DefaultBitmapMemoryCacheParamsSupplier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='DefaultBitmapMemoryCacheParamsSupplier']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/facebook/imagepipeline/cache/MemoryCacheParams;", "GetGetHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Cache.MemoryCacheParams Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/facebook/imagepipeline/cache/MemoryCacheParams;");
			try {

				// When this is exactly the bound type, a normal virtual call is made. For a
				// subclass, the base Java method is called non-virtually, because a virtual call
				// would reach the subclass override again through n_Get and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Cache.MemoryCacheParams> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Cache.MemoryCacheParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lcom/facebook/imagepipeline/cache/MemoryCacheParams;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Explicit ISupplier implementation: JavaCast turns the typed MemoryCacheParams into the
		/// Java.Lang.Object that the interface requires.
		/// </summary>
		global::Java.Lang.Object global::Com.Facebook.Common.Internal.ISupplier.Get ()
		{
			return global::Android.Runtime.Extensions.JavaCast<global::Java.Lang.Object> (Get ());
		}

	}
}
