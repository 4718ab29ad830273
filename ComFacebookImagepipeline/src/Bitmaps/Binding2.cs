/*
 * Binds the Java GingerbreadBitmapFactory, a PlatformBitmapFactory subclass with a no-argument
 * constructor, and its createBitmapInternal method. Construction and calls both branch on whether
 * the object is exactly this type or a managed subclass. A subclass gets its own Java type at
 * creation and nonvirtual calls to this class's Java method. The handler and n_ method pair lets
 * Java calls reach a managed override of CreateBitmapInternal.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='GingerbreadBitmapFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/GingerbreadBitmapFactory", DoNotGenerateAcw=true)]
	public class GingerbreadBitmapFactory : global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory {
		/// <summary>
		/// Hides the base type's cache so this class keeps its own Java class reference, found once
		/// through FindClass.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/GingerbreadBitmapFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the nonvirtual call in CreateBitmapInternal to pick GingerbreadBitmapFactory's
		/// Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GingerbreadBitmapFactory); }
		}

		/// <summary>
		/// Runtime entry for wrapping an existing Java object; transfer says who releases the given
		/// reference.
		/// </summary>
		protected GingerbreadBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='GingerbreadBitmapFactory']/constructor[@name='GingerbreadBitmapFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GingerbreadBitmapFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle set before this body runs means the Java object already exists, so nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, creation needs only the "()V" signature; a subclass passes its
			// own type so Java instantiates that subclass's counterpart.
			if (GetType () != typeof (GingerbreadBitmapFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is cached after its first lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that the Register attribute on CreateBitmapInternal names,
		/// and keeps it in cb_createBitmapInternal… for reuse.
		/// </summary>
		static Delegate GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_);
			return cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Called from Java: finds the managed peer and config without taking their references,
		/// runs CreateBitmapInternal, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_bitmapConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.GingerbreadBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBitmapInternal (width, height, bitmapConfig));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='GingerbreadBitmapFactory']/method[@name='createBitmapInternal' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler")]
		public override unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmapInternal (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			if (id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Three slots in signature order, IILandroid/graphics/Bitmap$Config; for example,
			// (100, 200, config) fills width, height, then the config handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (bitmapConfig);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// A subclass takes the nonvirtual branch, so an override that calls base reaches Java
			// instead of itself. That branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_createBitmapInternal_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
