/*
 * Exposes a Java decoder class to C# through JNI, with each managed member calling into the
 * matching Java member by name and JNI signature. Class, field and method handles are looked up
 * once and kept in static fields. Calls from C# go to Java through the `CallObjectMethod` family.
 * For the three virtual methods, Java can also call back into C# through the `n_` callbacks, which
 * the runtime finds through the handler names in their `Register` attributes. `ThresholdType`
 * decides whether a call uses Java virtual dispatch or a direct call to this Java class's own
 * implementation.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Com.Facebook.Common.References;
using Com.Facebook.Imagepipeline.Image;
using Android.Graphics;

namespace Com.Facebook.Imagepipeline.Platform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/class[@name='DalvikPurgeableDecoder']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/platform/DalvikPurgeableDecoder", DoNotGenerateAcw=true)]
	public abstract class DalvikPurgeableDecoder : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder {
		/// <summary>
		/// Cached JNI field ID for the static `EOI` byte array; it stays zero until `Eoi` is first
		/// read.
		/// </summary>
		static IntPtr EOI_jfieldId;

		/// <summary>
		/// Each read makes a fresh JNI call for the current value of the Java field; only the field
		/// ID is cached.
		/// </summary>
		[Register ("EOI")]
		protected static IList<byte> Eoi {
			get {
				if (EOI_jfieldId == IntPtr.Zero)
					EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
				// `TransferLocalRef` hands the local reference returned by `GetStaticObjectField`
				// to the wrapper list, so the caller must not release it separately.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base class's field of the same name, so this class keeps its own cached handle
		/// to its Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// `FindClass` fills `java_class_handle` on the first call and returns the cached handle
		/// after that, so every member below shares one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/platform/DalvikPurgeableDecoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies are called when the runtime type is a managed
		/// subclass; see the branch in `DecodeFromEncodedImage`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against `GetType()` in each virtual method: an exact match means no managed
		/// override can exist, so Java virtual dispatch is safe.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalvikPurgeableDecoder); ; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected DalvikPurgeableDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on first use and reuses it afterwards. The runtime
		/// reaches this method through the name given in the method's `Register` attribute.
		/// </summary>
		static Delegate GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == null)
				cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_);
			return cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Entry point for Java calling `decodeFromEncodedImage` on an object backed by a managed
		/// subclass; it forwards to the managed virtual method so C# overrides run.
		/// </summary>
		static IntPtr n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_bitmapConfig)
		{
			// `DoNotTransfer` is used because the Java caller still owns these references; the
			// wrappers only borrow them.
			DalvikPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.DalvikPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, with `IntPtr.Zero`
			// standing for a null result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFromEncodedImage (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for virtual calls; it is filled on the first call to
		/// `DecodeFromEncodedImage`.
		/// </summary>
		static IntPtr id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/class[@name='DalvikPurgeableDecoder']/method[@name='decodeFromEncodedImage' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='android.graphics.Bitmap.Config']]"
		[Register ("decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe CloseableReference DecodeFromEncodedImage (EncodedImage encodedImage, Bitmap.Config bitmapConfig)
		{
			if (id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Argument slots must follow the order of the JNI signature: encoded image first, then
			// bitmap config.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (bitmapConfig);
			CloseableReference __ret;
			// If a managed subclass overrode this method, a virtual Java call would route back
			// into that override and recurse. The else branch avoids this by calling this Java
			// class's own implementation without virtual dispatch, and it looks up that method ID
			// on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate creation as the handler above, here for the three-argument JPEG
		/// callback.
		/// </summary>
		static Delegate GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler ()
		{
			if (cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == null)
				cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I);
			return cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
		}

		/// <summary>
		/// The `int` length arrives as a plain value, so unlike the object arguments it needs no
		/// wrapping.
		/// </summary>
		static IntPtr n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_bitmapConfig, int length)
		{
			DalvikPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.DalvikPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJPEGFromEncodedImage (p0, p1, length));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `decodeJPEGFromEncodedImage`; it is filled on the first call to
		/// `DecodeJPEGFromEncodedImage`.
		/// </summary>
		static IntPtr id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/class[@name='DalvikPurgeableDecoder']/method[@name='decodeJPEGFromEncodedImage' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='android.graphics.Bitmap.Config'] and parameter[3][@type='int']]"
		[Register ("decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;", "GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler")]
		public virtual unsafe CloseableReference DecodeJPEGFromEncodedImage (EncodedImage encodedImage, Bitmap.Config bitmapConfig, int length)
		{
			if (id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == IntPtr.Zero)
				id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNIEnv.GetMethodID (class_ref, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (bitmapConfig);
			// The third slot carries `length` as a JNI `int`, matching the `I` in the signature.
			__args [2] = new JValue (length);
			CloseableReference __ret;
			// Chooses between virtual and non-virtual dispatch in the same way as
			// `DecodeFromEncodedImage`.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static Java method; it uses `GetStaticMethodID`, not `GetMethodID`.
		/// </summary>
		static IntPtr id_endsWithEOI_Lcom_facebook_common_references_CloseableReference_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/class[@name='DalvikPurgeableDecoder']/method[@jni-signature='(Lcom/facebook/common/references/CloseableReference;I)Z']"
		[Register ("endsWithEOI", "(Lcom/facebook/common/references/CloseableReference;I)Z", "")]
		protected unsafe static bool EndsWithEOI (CloseableReference bytesRef, int length)
		{
			// The `Register` attribute names no handler for this method, so Java cannot call back
			// into C# here and it has no `n_` callback.
			if (id_endsWithEOI_Lcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
				id_endsWithEOI_Lcom_facebook_common_references_CloseableReference_I = JNIEnv.GetStaticMethodID (class_ref, "endsWithEOI", "(Lcom/facebook/common/references/CloseableReference;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bytesRef);
			__args [1] = new JValue (length);
			// A static call needs only the class reference and no instance handle, so the
			// threshold check is skipped.
			var __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_endsWithEOI_Lcom_facebook_common_references_CloseableReference_I, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to `pinBitmap` that must reach a managed override.
		/// </summary>
		static Delegate cb_pinBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetPinBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_pinBitmap_Landroid_graphics_Bitmap_ == null)
				cb_pinBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PinBitmap_Landroid_graphics_Bitmap_);
			return cb_pinBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Borrows the bitmap reference with `DoNotTransfer`, calls the managed `PinBitmap`, and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_PinBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			DalvikPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.DalvikPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PinBitmap (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_pinBitmap_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/class[@name='DalvikPurgeableDecoder']/method[@name='pinBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;", "GetPinBitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe CloseableReference PinBitmap (Bitmap bitmap)
		{
			// Fills the cached `pinBitmap` method ID on the first call.
			if (id_pinBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_pinBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			CloseableReference __ret;
			// Same override guard as the decode methods: exact type means a virtual Java call, a
			// subclass means a direct call to this Java class's method.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_pinBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

	/// <summary>
	/// Registered under the same Java class name, so a Java object of that class can be wrapped
	/// even though `DalvikPurgeableDecoder` itself is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/platform/DalvikPurgeableDecoder", DoNotGenerateAcw=true)]
	internal class DalvikPurgeableDecoderInvoker : DalvikPurgeableDecoder {

		/// <summary>
		/// Passes the handle and ownership mode unchanged to the base wrapper constructor.
		/// </summary>
		public DalvikPurgeableDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this type so that `GetType() == ThresholdType` holds for invoker instances,
		/// letting their calls use ordinary Java virtual dispatch to reach the real Java subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalvikPurgeableDecoderInvoker); }
		}
	}

}
