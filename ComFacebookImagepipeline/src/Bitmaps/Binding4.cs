/*
 * Binds the Java HoneycombBitmapFactory, a PlatformBitmapFactory subclass built from an
 * EmptyJpegGenerator and a platform decoder, and its createBitmapInternal method. The constructor
 * passes both objects to Java in signature order, or adopts a Java object that is already
 * attached. CreateBitmapInternal forwards width, height and a Bitmap.Config and wraps the
 * CloseableReference returned. Calls from Java enter through the handler delegate and
 * n_CreateBitmapInternal, which dispatch to the managed, possibly overridden,
 * CreateBitmapInternal. Lookups of the class and method IDs are cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='HoneycombBitmapFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/HoneycombBitmapFactory", DoNotGenerateAcw=true)]
	public class HoneycombBitmapFactory : global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory {
		/// <summary>
		/// The new modifier separates this cache from the base type's members of the same name, so
		/// class_ref resolves the HoneycombBitmapFactory Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/HoneycombBitmapFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose createBitmapInternal a managed subclass reaches through the
		/// nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HoneycombBitmapFactory); }
		}

		/// <summary>
		/// Runtime constructor for an existing Java object; transfer controls whether this wrapper
		/// owns the reference.
		/// </summary>
		protected HoneycombBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_bitmaps_EmptyJpegGenerator_Lcom_facebook_imagepipeline_platform_PlatformDecoder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='HoneycombBitmapFactory']/constructor[@name='HoneycombBitmapFactory' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.bitmaps.EmptyJpegGenerator'] and parameter[2][@type='com.facebook.imagepipeline.platform.PlatformDecoder']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/bitmaps/EmptyJpegGenerator;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V", "")]
		public unsafe HoneycombBitmapFactory (global::Com.Facebook.Imagepipeline.Bitmaps.EmptyJpegGenerator jpegGenerator, global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder purgeableDecoder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side already built the object, so the constructor
			// leaves it as is.
			if (Handle != IntPtr.Zero)
				return;

			// Slot order must follow the signature: slot 0 holds the EmptyJpegGenerator and slot 1
			// the PlatformDecoder. Swapping them would hand Java objects of the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (jpegGenerator);
			__args [1] = new JValue (purgeableDecoder);
			// A managed subclass is created from its own type with the same two arguments, so Java
			// instantiates the subclass's counterpart.
			if (GetType () != typeof (HoneycombBitmapFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/bitmaps/EmptyJpegGenerator;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/bitmaps/EmptyJpegGenerator;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V", __args);
				return;
			}

			// The two-argument constructor ID is looked up once and then reused for every
			// exact-type construction.
			if (id_ctor_Lcom_facebook_imagepipeline_bitmaps_EmptyJpegGenerator_Lcom_facebook_imagepipeline_platform_PlatformDecoder_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_bitmaps_EmptyJpegGenerator_Lcom_facebook_imagepipeline_platform_PlatformDecoder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/bitmaps/EmptyJpegGenerator;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_bitmaps_EmptyJpegGenerator_Lcom_facebook_imagepipeline_platform_PlatformDecoder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_bitmaps_EmptyJpegGenerator_Lcom_facebook_imagepipeline_platform_PlatformDecoder_, __args);
		}

		static Delegate cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Builds on first request, then returns, the delegate named in CreateBitmapInternal's
		/// Register attribute. It wraps n_CreateBitmapInternal for binding as the Java method's
		/// implementation.
		/// </summary>
		static Delegate GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_);
			return cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// The Java caller keeps ownership of the receiver and config references (DoNotTransfer).
		/// The managed result goes back as a new local reference that Java receives.
		/// </summary>
		static IntPtr n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_bitmapConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.HoneycombBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBitmapInternal (width, height, bitmapConfig));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='HoneycombBitmapFactory']/method[@name='createBitmapInternal' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler")]
		public override unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmapInternal (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			if (id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Arguments follow IILandroid/graphics/Bitmap$Config order; for example, (64, 32,
			// config) sends width 64, height 32, then the config handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (bitmapConfig);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// An exact type makes a virtual Java call. A subclass calls this class's Java method
			// nonvirtually, looking up the method ID on each call, so an override that calls base
			// does not re-enter itself.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
