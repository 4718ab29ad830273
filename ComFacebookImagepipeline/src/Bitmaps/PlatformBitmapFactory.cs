/*
 * Binds the abstract Java PlatformBitmapFactory so that its createBitmapInternal method can be
 * called in both directions. A managed subclass overrides CreateBitmapInternal, and when Java
 * invokes the method, the registered handler routes the call through n_CreateBitmapInternal to
 * that override. When the Java object has no managed subclass, the runtime wraps it in
 * PlatformBitmapFactoryInvoker. That invoker's override calls the Java method through JNI and
 * wraps the returned CloseableReference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", DoNotGenerateAcw=true)]
	public abstract class PlatformBitmapFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformBitmapFactory); }
		}

		protected PlatformBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registration ties the Java name and signature (two ints and a Bitmap.Config, returning a
		/// CloseableReference) to the handler factory below.
		/// </summary>
		[Register ("createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler")]
		public abstract global::Com.Facebook.Common.References.CloseableReference CreateBitmapInternal (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig);

		/// <summary>
		/// Created on first request and shared by every subclass.
		/// </summary>
		static Delegate cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_);
			return cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		}

		static IntPtr n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_bitmapConfig)
		{
			// Neither the this reference nor the config reference belongs to this callback, so
			// both are wrapped with DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			// The CloseableReference from the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateBitmapInternal (width, height, bitmapConfig));
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", DoNotGenerateAcw=true)]
	internal partial class PlatformBitmapFactoryInvoker : PlatformBitmapFactory {
		public PlatformBitmapFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformBitmapFactoryInvoker); }
		}

		/// <summary>
		/// Static because the method ID is taken from the abstract class, which is the same for
		/// every instance; it is looked up on the first call.
		/// </summary>
		static IntPtr id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		[Register ("createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler")]
		public override unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmapInternal (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			if (id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Arguments are placed in signature order: with width 100 and height 50, the array
			// holds 100, then 50, then the config reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (bitmapConfig);
			// The managed CloseableReference wrapper adopts the local reference returned from
			// Java.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
