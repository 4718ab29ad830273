/*
 * Wraps the Java HoneycombBitmapCreator, which derives directly from Java.Lang.Object and
 * implements IBitmapCreator. It is built from a PoolFactory. CreateNakedBitmap passes width,
 * height and a Bitmap.Config to the Java createNakedBitmap and returns the Android Bitmap it
 * produces, not a CloseableReference as the factory types do. Static fields cache the class
 * reference, the method IDs and the callback delegate. The n_ method lets Java calls reach a
 * managed override of CreateNakedBitmap.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='HoneycombBitmapCreator']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/HoneycombBitmapCreator", DoNotGenerateAcw=true)]
	public class HoneycombBitmapCreator : global::Java.Lang.Object, global::Com.Facebook.Common.Webp.IBitmapCreator {
		/// <summary>
		/// Holds the class reference that FindClass returns on first use; no new modifier is needed
		/// because the base type here is Java.Lang.Object.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/HoneycombBitmapCreator", ref java_class_handle);
			}
		}

		/// <summary>
		/// The nonvirtual branch of CreateNakedBitmap uses this class to call
		/// HoneycombBitmapCreator's own Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HoneycombBitmapCreator); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java HoneycombBitmapCreator that already exists, without
		/// constructing a new one.
		/// </summary>
		protected HoneycombBitmapCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_memory_PoolFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='HoneycombBitmapCreator']/constructor[@name='HoneycombBitmapCreator' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolFactory']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/memory/PoolFactory;)V", "")]
		public unsafe HoneycombBitmapCreator (global::Com.Facebook.Imagepipeline.Memory.PoolFactory poolFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The PoolFactory is passed by its Java handle in the single slot that the constructor
			// signature declares.
			__args [0] = new JValue (poolFactory);
			// A managed subclass must be created through its own type so its Java counterpart, not
			// plain HoneycombBitmapCreator, is instantiated.
			if (GetType () != typeof (HoneycombBitmapCreator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/memory/PoolFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/memory/PoolFactory;)V", __args);
				return;
			}

			// Cached constructor ID, found once by name "<init>" and signature.
			if (id_ctor_Lcom_facebook_imagepipeline_memory_PoolFactory_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_memory_PoolFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/memory/PoolFactory;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_PoolFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_PoolFactory_, __args);
		}

		static Delegate cb_createNakedBitmap_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Creates on first call, then reuses, the delegate that the Register attribute on
		/// CreateNakedBitmap names as its connector.
		/// </summary>
		static Delegate GetCreateNakedBitmap_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createNakedBitmap_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createNakedBitmap_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateNakedBitmap_IILandroid_graphics_Bitmap_Config_);
			return cb_createNakedBitmap_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Java-side entry: both references stay owned by the Java caller (DoNotTransfer). The
		/// Bitmap from the managed method is returned as a new local reference.
		/// </summary>
		static IntPtr n_CreateNakedBitmap_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_bitmapConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.HoneycombBitmapCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateNakedBitmap (width, height, bitmapConfig));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createNakedBitmap_IILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='HoneycombBitmapCreator']/method[@name='createNakedBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("createNakedBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetCreateNakedBitmap_IILandroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap CreateNakedBitmap (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			// The method ID is looked up on ThresholdType's class only once; later calls of the
			// exact type reuse it.
			if (id_createNakedBitmap_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createNakedBitmap_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createNakedBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (bitmapConfig);
			global::Android.Graphics.Bitmap __ret;
			// An exact type uses normal Java dispatch. A subclass calls this class's method
			// nonvirtually, so base calls from an override do not recurse. A null Java result
			// comes back as a null Bitmap.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_createNakedBitmap_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNakedBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
