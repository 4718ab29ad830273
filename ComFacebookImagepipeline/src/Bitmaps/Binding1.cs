/*
 * Wraps the Java ArtBitmapFactory, a PlatformBitmapFactory subclass, so C# can build it from a
 * BitmapPool and call createBitmapInternal. The constructor either keeps a Java object that is
 * already attached or creates one, using the managed subclass's Java type when the object is not
 * exactly ArtBitmapFactory. CreateBitmapInternal packs width, height and a Bitmap.Config into JNI
 * arguments and wraps the CloseableReference that comes back. The handler pair lets Java calls
 * reach a managed override of that method.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='ArtBitmapFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/ArtBitmapFactory", DoNotGenerateAcw=true)]
	public class ArtBitmapFactory : global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory {
		/// <summary>
		/// The new modifier keeps this cache and lookup apart from the base type's members of the
		/// same name, so class_ref here resolves the ArtBitmapFactory Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/ArtBitmapFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points the nonvirtual call path in CreateBitmapInternal at ArtBitmapFactory's own Java
		/// implementation, not the base factory's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ArtBitmapFactory); }
		}

		/// <summary>
		/// Called by the runtime when a Java ArtBitmapFactory needs a managed wrapper; it does not
		/// create a Java object.
		/// </summary>
		protected ArtBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_memory_BitmapPool_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='ArtBitmapFactory']/constructor[@name='ArtBitmapFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.BitmapPool']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/memory/BitmapPool;)V", "")]
		public unsafe ArtBitmapFactory (global::Com.Facebook.Imagepipeline.Memory.BitmapPool bitmapPool) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so building a peer never makes
			// a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// bitmapPool goes across as its Java handle in the one argument slot that the
			// BitmapPool signature expects.
			__args [0] = new JValue (bitmapPool);
			if (GetType () != typeof (ArtBitmapFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/memory/BitmapPool;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/memory/BitmapPool;)V", __args);
				return;
			}

			// The constructor ID is looked up once and kept in a static field; every later
			// exact-type construction reuses it.
			if (id_ctor_Lcom_facebook_imagepipeline_memory_BitmapPool_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_memory_BitmapPool_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/memory/BitmapPool;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_BitmapPool_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_BitmapPool_, __args);
		}

		static Delegate cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the Register attribute on CreateBitmapInternal names, creating
		/// it on first request. CreateDelegate wraps n_CreateBitmapInternal so the runtime can bind
		/// it to the Java method.
		/// </summary>
		static Delegate GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_);
			return cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// The receiver and the Bitmap.Config are both wrapped with DoNotTransfer because those
		/// references belong to the Java caller. The managed result is returned as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_bitmapConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.ArtBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBitmapInternal (width, height, bitmapConfig));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='ArtBitmapFactory']/method[@name='createBitmapInternal' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler")]
		public override unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmapInternal (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			if (id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (bitmapConfig);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// An exact type makes an ordinary virtual Java call. A subclass calls this class's
			// Java method nonvirtually, so an override that calls base does not recurse. When the
			// Java method returns null, GetObject gives back a null CloseableReference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
