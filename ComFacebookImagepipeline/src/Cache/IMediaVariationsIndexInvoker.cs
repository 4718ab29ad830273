/*
 * Lets managed code call a Java object that implements the media variations index interface when
 * that object has no managed counterpart of its own. Construction checks the handle's Java type,
 * then keeps the object's runtime class as a global reference. Each call looks up its Java method
 * ID on that class once, turns the string argument into a temporary Java string, and invokes the
 * method through JNI. The static n_ methods work in the other direction: they turn a Java call
 * into a call on the managed implementation, and their delegates are built once and cached.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MediaVariationsIndex", DoNotGenerateAcw=true)]
	internal class IMediaVariationsIndexInvoker : global::Java.Lang.Object, IMediaVariationsIndex {

		/// <summary>
		/// Resolved once per process and used only by Validate for the instance-of check. It names
		/// the interface, unlike class_ref, which holds the concrete class of each wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MediaVariationsIndex");

		/// <summary>
		/// Global reference to this object's runtime class, so method IDs are looked up on the
		/// implementation itself. This wrapper owns the reference and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediaVariationsIndexInvoker); }
		}

		public static IMediaVariationsIndex GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediaVariationsIndex> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object of the wrong type
		/// fails with an InvalidCastException that names its real class, instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.MediaVariationsIndex"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base releases the object handle. Zeroing the
		/// field keeps a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaVariationsIndexInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would be lost when the current JNI
			// frame ends, so it is promoted to a global one and the local is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns that same instance
		/// afterwards, which also keeps it reachable while Java may still call it.
		/// </summary>
		static Delegate GetGetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler ()
		{
			if (cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == null)
				cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_);
			return cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		}

		/// <summary>
		/// Entry point for calls from Java. The object, string and builder handles are borrowed
		/// (DoNotTransfer), and the returned task goes back as a new local reference that Java then
		/// owns.
		/// </summary>
		static IntPtr n_GetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IMediaVariationsIndex __this = global::Java.Lang.Object.GetObject<IMediaVariationsIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Imagepipeline.Request.MediaVariations.Builder p1 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Request.MediaVariations.Builder> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCachedVariants (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; zero means it has not yet been looked up on
		/// class_ref.
		/// </summary>
		IntPtr id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		public unsafe global::Bolts.Task GetCachedVariants (string p0, global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder p1)
		{
			if (id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == IntPtr.Zero)
				id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNIEnv.GetMethodID (class_ref, "getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;");
			// The string is the only argument that needs a new Java object; the builder is passed
			// by its existing handle, so only this temporary string is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef lets the returned Task wrapper take over the local reference from
			// the call, so that reference is not deleted here.
			global::Bolts.Task __ret = global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallObjectMethod (Handle, id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		static Delegate GetSaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Unwraps all four argument handles without taking ownership and forwards them; nothing is
		/// returned to Java.
		/// </summary>
		static void n_SaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			IMediaVariationsIndex __this = global::Java.Lang.Object.GetObject<IMediaVariationsIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice p1 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Cache.Common.ICacheKey p2 = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (native_p2, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Imagepipeline.Image.EncodedImage p3 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SaveCachedVariant (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		public unsafe void SaveCachedVariant (string p0, global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice p1, global::Com.Facebook.Cache.Common.ICacheKey p2, global::Com.Facebook.Imagepipeline.Image.EncodedImage p3)
		{
			if (id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Only native_p0 is a reference created here. The cache choice, key and encoded image
			// go in by their own handles, so only the string is deleted afterwards.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
