/*
 * Lets managed code call a Java object that implements the image pipeline's cache-key factory
 * interface, and lets Java call back into managed implementations of it, all through JNI. The
 * invoker wraps a Java object handle. Its constructor checks the handle against the interface
 * class and keeps the object's runtime class in a global reference. Each outgoing call uses that
 * reference to look up and cache its method ID, then calls into Java and wraps the returned key.
 * In the other direction, each Java method has a static callback that turns raw JNI handles back
 * into managed objects, calls the managed implementation and hands the key back as a local handle.
 * Dispose releases the kept class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Net;
using Com.Facebook.Imagepipeline.Request;
using Com.Facebook.Common.Internal;
using Java.Lang;
using Com.Facebook.Imagepipeline.Cache;
using Com.Facebook.Cache.Common;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='CacheKeyFactory']"
	[Register ("com/facebook/imagepipeline/cache/CacheKeyFactory", DoNotGenerateAcw = true)]
	internal class ICacheKeyFactoryInvoker : global::Java.Lang.Object, ICacheKeyFactory
	{

		/// <summary>
		/// Global class reference to the interface itself, shared by every instance; in the shown
		/// code it is read only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/CacheKeyFactory");

		/// <summary>
		/// Global reference to the wrapped object's actual class rather than the interface; it is
		/// per instance, the method IDs below are resolved against it, and it is zero again after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a Java handle to an ICacheKeyFactory peer through the runtime's object lookup;
		/// transfer tells the lookup whether it takes over the caller's reference.
		/// </summary>
		public static ICacheKeyFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheKeyFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the handle is stored, so a handle
		/// whose object does not implement the Java interface is rejected with an
		/// InvalidCastException naming the object's real class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.CacheKeyFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference before base disposal; zeroing the field afterwards
			// keeps a second Dispose from deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Exposes the per-instance class reference as this peer's threshold class, so it reads
		/// zero once the object is disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheKeyFactoryInvoker); }
		}

		/// <summary>
		/// Validate runs first as the base-constructor argument, so an invalid handle throws before
		/// any field is set.
		/// </summary>
		public ICacheKeyFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// Promoting it to a global reference lets later calls from other frames reuse it, and
			// the local one is then deleted so it does not keep a slot in the local-reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for the getBitmapCacheKey call from Java into managed code; it is
		/// static, so one delegate serves every instance.
		/// </summary>
		static Delegate cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetBitmapCacheKey; it builds the delegate on the
		/// first request and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetGetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point when Java calls getBitmapCacheKey on a managed implementation: jnienv and
		/// native__this identify the call and target, and native_p0 and native_p1 carry the request
		/// and the extra object.
		/// </summary>
		static IntPtr n_GetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer, because these references belong to the Java caller's frame and the
			// wrappers must not delete them.
			global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The key from the managed implementation is converted into a local JNI handle, which
			// is what Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmapCacheKey (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getBitmapCacheKey method ID, zero until the first call; since
		/// it is looked up on class_ref, it belongs to this object's concrete class.
		/// </summary>
		IntPtr id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='CacheKeyFactory']/method[@name='getBitmapCacheKey' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Android.Runtime.Register ("getBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public unsafe global::Com.Facebook.Cache.Common.ICacheKey GetBitmapCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Java.Lang.Object p1)
		{
			// The first call resolves the ID by name and JNI signature, and later calls skip the
			// lookup; for example, two calls to GetBitmapCacheKey on one wrapper make one
			// GetMethodID lookup and two CallObjectMethod calls.
			if (id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			// Arguments are passed as JValue object references; TransferLocalRef makes the
			// returned peer own the local reference that Java hands back, instead of leaving it in
			// the frame.
			global::Com.Facebook.Cache.Common.ICacheKey __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Static delegate cache for the three-argument getEncodedCacheKey callback, kept apart
		/// from the two-argument overload's cache because the two Java methods have different
		/// signatures.
		/// </summary>
		static Delegate cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The Func type has six IntPtr slots: the environment, the target, the three arguments and
		/// the result.
		/// </summary>
		static Delegate GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_Handler ()
		{
			if (cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ == null)
				cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_);
			return cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unwraps the request, Uri and extra object without taking ownership, calls the managed
		/// three-argument GetEncodedCacheKey, and returns its key as a fresh local handle.
		/// </summary>
		static IntPtr n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedCacheKey (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument overload, cached separately because getEncodedCacheKey
		/// is overloaded and JNI picks a method by signature as well as by name.
		/// </summary>
		IntPtr id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='CacheKeyFactory']/method[@name='getEncodedCacheKey' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='java.lang.Object']]"
		[Android.Runtime.Register ("getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Landroid/net/Uri;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_Handler")]
		public unsafe global::Com.Facebook.Cache.Common.ICacheKey GetEncodedCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Android.Net.Uri p1, global::Java.Lang.Object p2)
		{
			// The signature string must match the Java declaration exactly, including the Uri
			// parameter; on a mismatch the lookup fails rather than falling back to the
			// two-argument overload.
			if (id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ == IntPtr.Zero)
				id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Landroid/net/Uri;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			// The three JValue arguments follow the Java parameter order: request, Uri, then the
			// extra object.
			global::Com.Facebook.Cache.Common.ICacheKey __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Callback cache for the two-argument getEncodedCacheKey overload, which differs from the
		/// one above only by having no Uri.
		/// </summary>
		static Delegate cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Two-argument variant: it follows the same ownership rules as the three-argument
		/// callback, with no Uri to unwrap.
		/// </summary>
		static IntPtr n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedCacheKey (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate per-instance method ID for the two-argument getEncodedCacheKey signature.
		/// </summary>
		IntPtr id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='CacheKeyFactory']/method[@name='getEncodedCacheKey' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Android.Runtime.Register ("getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public unsafe global::Com.Facebook.Cache.Common.ICacheKey GetEncodedCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Java.Lang.Object p1)
		{
			if (id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			// Called with only the request and the extra object; the key comes back as a peer that
			// owns the local reference Java returned.
			global::Com.Facebook.Cache.Common.ICacheKey __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Callback cache for getPostprocessedBitmapCacheKey, filled by the handler below on its
		/// first use.
		/// </summary>
		static Delegate cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for getPostprocessedBitmapCacheKey; like the bitmap callback, it takes a
		/// request and an extra object and returns a key handle.
		/// </summary>
		static IntPtr n_GetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPostprocessedBitmapCacheKey (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for getPostprocessedBitmapCacheKey, resolved against class_ref on the
		/// first call.
		/// </summary>
		IntPtr id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='CacheKeyFactory']/method[@name='getPostprocessedBitmapCacheKey' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Android.Runtime.Register ("getPostprocessedBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public unsafe global::Com.Facebook.Cache.Common.ICacheKey GetPostprocessedBitmapCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Java.Lang.Object p1)
		{
			if (id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getPostprocessedBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			// Same call pattern as GetBitmapCacheKey, differing only in which Java method is
			// invoked.
			global::Com.Facebook.Cache.Common.ICacheKey __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

}
