/*
 * Lets managed code call a Java object that implements the PlatformDecoder interface, and lets
 * Java call a managed implementation. The constructor checks the handle's class and keeps the
 * object's runtime class as a global reference, which ThresholdClass returns and Dispose releases.
 * Each outgoing call looks up its method ID on first use, packs its arguments into a
 * stack-allocated JValue array and wraps the returned reference as a CloseableReference. Each
 * incoming call goes through a cached delegate that finds the managed peers without taking
 * ownership of the handles and returns a local handle to the result.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Platform {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/platform/PlatformDecoder", DoNotGenerateAcw=true)]
	internal class IPlatformDecoderInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder {

		/// <summary>
		/// Looked up once, when the type is initialized, and used only by Validate for its instance
		/// checks.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/platform/PlatformDecoder");

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; the transfer value decides whether the peer
		/// adopts the handle's reference.
		/// </summary>
		public static new global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface never becomes a peer. The exception message names the object's actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.platform.PlatformDecoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zero until the constructor sets it and is set back to zero after
			// deletion, so a second Dispose does not delete the same global reference again.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlatformDecoderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the concrete runtime class of the object, which can be any class that
			// implements the interface. It becomes a global reference so that it stays valid after
			// this call, and the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the object's own runtime class and this invoker type for its JNI
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlatformDecoderInvoker); }
		}

		/// <summary>
		/// Built on the first request and reused after that.
		/// </summary>
		static Delegate cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_DecodeFromEncodedImage for the native boundary. Its signature (env, this, image,
		/// config) returns a handle.
		/// </summary>
		static Delegate GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == null)
				cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_);
			return cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Java calls this when a managed implementation decodes. Every incoming handle is borrowed
		/// (DoNotTransfer), so Java keeps ownership. The managed result goes back to Java as a
		/// local JNI handle.
		/// </summary>
		static IntPtr n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFromEncodedImage (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and resolved against class_ref, not java_class_ref, so the lookup
		/// runs on the object's own class.
		/// </summary>
		IntPtr id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
		public unsafe global::Com.Facebook.Common.References.CloseableReference DecodeFromEncodedImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Android.Graphics.Bitmap.Config p1)
		{
			if (id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// The slot order must match the descriptor: the image goes first and the config
			// second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef lets the wrapper take over the local reference that
			// CallObjectMethod returns, so that reference is released with the wrapper.
			global::Com.Facebook.Common.References.CloseableReference __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
#pragma warning disable 0169
		/// <summary>
		/// This follows the same pattern as the first handler, with a trailing int in the delegate
		/// signature.
		/// </summary>
		static Delegate GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler ()
		{
			if (cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == null)
				cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I);
			return cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
		}

		/// <summary>
		/// The int argument comes straight from Java and needs no peer lookup. The two object
		/// handles are borrowed, as in the first callback.
		/// </summary>
		static IntPtr n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJPEGFromEncodedImage (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
		public unsafe global::Com.Facebook.Common.References.CloseableReference DecodeJPEGFromEncodedImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Android.Graphics.Bitmap.Config p1, int p2)
		{
			if (id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == IntPtr.Zero)
				id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNIEnv.GetMethodID (class_ref, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;");
			// Three slots, in descriptor order: image, config, int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The int is passed as a primitive Java int value, not as an object reference.
			__args [2] = new JValue (p2);
			global::Com.Facebook.Common.References.CloseableReference __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
