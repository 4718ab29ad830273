/*
 * Exposes a Java cache-key factory class to managed code and lets managed subclasses override its
 * key methods. A managed call looks up its Java method ID once, packs the arguments into a stack
 * array of JValue, and calls into Java. A call coming from Java arrives through a static n_
 * callback, which wraps the raw references and invokes the matching virtual managed method. Each
 * Get…Handler method supplies one of those callbacks to the runtime under the connector name given
 * in its Register attribute. All members share the class reference in class_ref and the lazily
 * filled static ID and delegate fields.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	/// <summary>
	/// Binds this type to the Java class by its JNI name; DoNotGenerateAcw means no Java wrapper
	/// class is emitted for this type itself, so the existing Java class is used directly.
	/// </summary>
	[Register ("com/facebook/imagepipeline/cache/DefaultCacheKeyFactory", DoNotGenerateAcw = true)]
	public class DefaultCacheKeyFactory : Java.Lang.Object, ICacheKeyFactory
	{
		/// <summary>
		/// Global reference to the Java class, filled in on the first read of class_ref and reused
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up only when this exact type is
		/// first constructed.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Method ID of the static getInstance, looked up on the first read of Instance.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Each cb_ field keeps the delegate built by its Get…Handler method, and each id_ field
		/// caches the method ID for the same Java signature; the two GetEncodedCacheKey overloads
		/// keep separate pairs because their signatures differ.
		/// </summary>
		static Delegate cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		static IntPtr id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		static Delegate cb_getCacheKeySourceUri_Landroid_net_Uri_;
		static IntPtr id_getCacheKeySourceUri_Landroid_net_Uri_;
		static Delegate cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_;
		static IntPtr id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_;
		static Delegate cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		static IntPtr id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		static Delegate cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		static IntPtr id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;

		/// <summary>
		/// FindClass does the lookup only while java_class_handle is still zero and stores the
		/// reference there, so later reads return the cached value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/DefaultCacheKeyFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the bound Java class ends; each call method
		/// compares GetType() with ThresholdType to choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DefaultCacheKeyFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected DefaultCacheKeyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected DefaultCacheKeyFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and this managed peer
			// is being attached to it, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own type, so
			// its Java counterpart, which can route overridden methods back to managed code, is
			// built instead of the plain base class.
			if (GetType () != typeof (DefaultCacheKeyFactory)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Cached after the first lookup, so later constructions of this exact type skip
			// GetMethodID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef gives the wrapper ownership of the new local reference from
			// StartCreateInstance; FinishCreateInstance then runs the Java constructor on it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Calls the static Java getInstance on every read, with no caching on the managed side,
		/// and wraps the returned local reference with ownership.
		/// </summary>
		public static DefaultCacheKeyFactory Instance {
			[Register ("getInstance", "()Lcom/facebook/imagepipeline/cache/DefaultCacheKeyFactory;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/imagepipeline/cache/DefaultCacheKeyFactory;");
				return Java.Lang.Object.GetObject<DefaultCacheKeyFactory> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			// The delegate is built once and kept in the static field, so the same delegate is
			// returned on every later call.
			if (cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		static IntPtr n_GetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_callerContext)
		{
			// Called from Java; DoNotTransfer leaves the incoming references owned by the Java
			// caller, so wrapping them here does not release them.
			DefaultCacheKeyFactory __this = Java.Lang.Object.GetObject<DefaultCacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Imagepipeline.Request.ImageRequest request = Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object callerContext = Java.Lang.Object.GetObject<Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual managed method lets an override run; its result becomes a new
			// local reference returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmapCacheKey (request, callerContext));
			return __ret;
		}

		[Register ("getBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe Com.Facebook.Cache.Common.ICacheKey GetBitmapCacheKey (Com.Facebook.Imagepipeline.Request.ImageRequest request, Java.Lang.Object callerContext)
		{
			// The ID is looked up once against class_ref and reused on later calls.
			if (id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			// Arguments go into a stack-allocated JValue array in the Java parameter order; it is
			// valid only until this method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (callerContext);
			Com.Facebook.Cache.Common.ICacheKey __ret;
			// For this exact type a normal virtual call lets Java dispatch. For a managed subclass
			// a nonvirtual call runs the base Java implementation, because a virtual call would
			// reach the subclass's Java override, come back through n_GetBitmapCacheKey… into the
			// managed override and recurse when that override calls base.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod (Handle, id_getBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetGetCacheKeySourceUri_Landroid_net_Uri_Handler ()
		{
			// Same lazy, single construction as the other handlers, here for the one-argument
			// source URI callback.
			if (cb_getCacheKeySourceUri_Landroid_net_Uri_ == null)
				cb_getCacheKeySourceUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCacheKeySourceUri_Landroid_net_Uri_);
			return cb_getCacheKeySourceUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java-to-managed entry for getCacheKeySourceUri; it wraps the URI without taking
		/// ownership and returns the managed result as a new local reference.
		/// </summary>
		static IntPtr n_GetCacheKeySourceUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceUri)
		{
			DefaultCacheKeyFactory __this = Java.Lang.Object.GetObject<DefaultCacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri sourceUri = Java.Lang.Object.GetObject<Android.Net.Uri> (native_sourceUri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCacheKeySourceUri (sourceUri));
			return __ret;
		}

		/// <summary>
		/// Protected, so only subclasses call or override it; it maps a source URI to the URI used
		/// for a cache key, with the Java side doing the mapping unless overridden.
		/// </summary>
		[Register ("getCacheKeySourceUri", "(Landroid/net/Uri;)Landroid/net/Uri;", "GetGetCacheKeySourceUri_Landroid_net_Uri_Handler")]
		protected virtual unsafe Android.Net.Uri GetCacheKeySourceUri (Android.Net.Uri sourceUri)
		{
			if (id_getCacheKeySourceUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_getCacheKeySourceUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "getCacheKeySourceUri", "(Landroid/net/Uri;)Landroid/net/Uri;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sourceUri);
			Android.Net.Uri __ret;
			// Same dispatch choice as GetBitmapCacheKey; the nonvirtual branch looks up the method
			// ID on each call instead of using the cached field.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getCacheKeySourceUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheKeySourceUri", "(Landroid/net/Uri;)Landroid/net/Uri;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_Handler ()
		{
			// Delegate for the three-argument getEncodedCacheKey overload, cached separately from
			// the two-argument one.
			if (cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ == null)
				cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_);
			return cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for the overload that also takes a source URI; the three
		/// references are wrapped without ownership and passed in Java parameter order.
		/// </summary>
		static IntPtr n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_sourceUri, IntPtr native_callerContext)
		{
			DefaultCacheKeyFactory __this = Java.Lang.Object.GetObject<DefaultCacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Imagepipeline.Request.ImageRequest request = Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri sourceUri = Java.Lang.Object.GetObject<Android.Net.Uri> (native_sourceUri, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object callerContext = Java.Lang.Object.GetObject<Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedCacheKey (request, sourceUri, callerContext));
			return __ret;
		}

		/// <summary>
		/// Overload taking an explicit source URI in addition to the request and caller context; it
		/// binds to a different Java signature than the two-argument overload.
		/// </summary>
		[Register ("getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Landroid/net/Uri;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_Handler")]
		public virtual unsafe Com.Facebook.Cache.Common.ICacheKey GetEncodedCacheKey (Com.Facebook.Imagepipeline.Request.ImageRequest request, Android.Net.Uri sourceUri, Java.Lang.Object callerContext)
		{
			if (id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ == IntPtr.Zero)
				id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Landroid/net/Uri;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			// Three slots, filled in the order request, sourceUri, callerContext to match the JNI
			// signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request);
			__args [1] = new JValue (sourceUri);
			__args [2] = new JValue (callerContext);
			Com.Facebook.Cache.Common.ICacheKey __ret;
			// Virtual call for this exact type, nonvirtual call to the base Java method for
			// subclasses, as in GetBitmapCacheKey.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod (Handle, id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Landroid/net/Uri;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-argument getEncodedCacheKey; it calls the two-argument
		/// managed overload, so overriding one overload does not affect the other.
		/// </summary>
		static IntPtr n_GetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_callerContext)
		{
			DefaultCacheKeyFactory __this = Java.Lang.Object.GetObject<DefaultCacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Imagepipeline.Request.ImageRequest request = Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object callerContext = Java.Lang.Object.GetObject<Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedCacheKey (request, callerContext));
			return __ret;
		}

		[Register ("getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe Com.Facebook.Cache.Common.ICacheKey GetEncodedCacheKey (Com.Facebook.Imagepipeline.Request.ImageRequest request, Java.Lang.Object callerContext)
		{
			// Uses its own ID field, since this signature has no URI parameter.
			if (id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (callerContext);
			Com.Facebook.Cache.Common.ICacheKey __ret;
			// Same dispatch choice as the other key methods, keyed on the two-argument signature.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod (Handle, id_getEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetGetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			// Delegate for the postprocessed-key callback, built once.
			if (cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for getPostprocessedBitmapCacheKey; it wraps the request and
		/// caller context without ownership and returns the managed key as a new local reference.
		/// </summary>
		static IntPtr n_GetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_callerContext)
		{
			DefaultCacheKeyFactory __this = Java.Lang.Object.GetObject<DefaultCacheKeyFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Imagepipeline.Request.ImageRequest request = Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object callerContext = Java.Lang.Object.GetObject<Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPostprocessedBitmapCacheKey (request, callerContext));
			return __ret;
		}

		[Register ("getPostprocessedBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe Com.Facebook.Cache.Common.ICacheKey GetPostprocessedBitmapCacheKey (Com.Facebook.Imagepipeline.Request.ImageRequest request, Java.Lang.Object callerContext)
		{
			// Method ID cached on first use, like the other key methods.
			if (id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getPostprocessedBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (callerContext);
			Com.Facebook.Cache.Common.ICacheKey __ret;
			// Virtual call for this exact type, nonvirtual call to the base Java method for a
			// managed subclass, avoiding the same recursion described for GetBitmapCacheKey.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod (Handle, id_getPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostprocessedBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
