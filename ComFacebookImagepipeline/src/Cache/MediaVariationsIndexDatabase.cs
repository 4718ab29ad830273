/*
 * Wraps a Java media variations index class so C# code can create it and call its four operations
 * through JNI, and so Java can reach C# overrides of them. Each Java method has three parts that
 * work together. A lazily cached JNI method ID lets the public or protected C# method call into
 * Java. A static callback (n_...) is what Java reaches when a managed subclass overrides the
 * method, and a handler getter builds and caches the delegate for that callback. Calls from C#
 * pack arguments into JValue slots, choose virtual or nonvirtual dispatch by comparing the runtime
 * type with ThresholdType, and release the string references they created. The class handle,
 * method IDs and delegates are static, filled on first use and shared by every instance.
 */
using System;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Request;


namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MediaVariationsIndexDatabase']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MediaVariationsIndexDatabase", DoNotGenerateAcw=true)]
	public class MediaVariationsIndexDatabase : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndex {
		/// <summary>
		/// Cached handle to the Java class. It stays IntPtr.Zero until class_ref is first read, and
		/// after that FindClass reuses it instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and every nonvirtual call resolves against this handle, so it
		/// must name the same Java class as the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MediaVariationsIndexDatabase", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class that nonvirtual calls are bound to when the C# instance is a subclass; see the
		/// dispatch check in each method.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every call. When they are equal, the object is exactly this
		/// wrapper type and a normal virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaVariationsIndexDatabase); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// this wrapper takes over the given reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer), as the callbacks below do.
		/// </summary>
		protected MediaVariationsIndexDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the three-argument Java constructor. It is looked up on the first
		/// construction of the exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MediaVariationsIndexDatabase']/constructor[@name='MediaVariationsIndexDatabase' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.concurrent.Executor'] and parameter[3][@type='java.util.concurrent.Executor']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe MediaVariationsIndexDatabase (global::Android.Content.Context context, global::Java.Util.Concurrent.IExecutor readExecutor, global::Java.Util.Concurrent.IExecutor writeExecutor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object was already bound to a Java instance before this
			// body ran, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The three constructor arguments live in a stack buffer that is valid only for this
			// call; each JValue carries the Java handle of the wrapped object.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (readExecutor);
			__args [2] = new JValue (writeExecutor);
			// For a C# subclass the Java object must be an instance of the subclass's own Java
			// type. It is therefore created from GetType() and the constructor signature rather
			// than from this class's cached ID. For example, new MyIndex(ctx, r, w), where MyIndex
			// derives from this class, takes this branch.
			if (GetType () != typeof (MediaVariationsIndexDatabase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set between the start and finish steps, so this wrapper is already
				// bound to the Java object when the constructor is invoked. Both steps use the
				// same signature and arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;)V", __args);
				return;
			}

			// Exact-type path: the <init> method ID is resolved once, because it is static and
			// shared by all instances.
			if (id_ctor_Landroid_content_Context_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;)V");
			// TransferLocalRef hands the new local reference to the wrapper, which takes ownership
			// of it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java-to-C# calls of getCachedVariants. It is null until the handler
		/// getter below first runs.
		/// </summary>
		static Delegate cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
#pragma warning restore 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on GetCachedVariants, which is how
		/// the runtime obtains the callback for a managed override. The delegate is built once and
		/// the same instance is returned afterwards.
		/// </summary>
		static Delegate GetGetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler ()
		{
			// The Func shape matches the JNI call: env, this, two object arguments and an object
			// return, all as raw handles.
			if (cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == null)
				cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_);
			return cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		}

		/// <summary>
		/// Java's entry point for getCachedVariants on a C# subclass. It turns the raw handles into
		/// managed objects and calls the virtual method, so an override runs.
		/// </summary>
		static IntPtr n_GetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_mediaVariationsBuilder)
		{
			// DoNotTransfer is used because these references belong to the calling Java frame, so
			// the wrappers must not delete them.
			global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder mediaVariationsBuilder = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder> (native_mediaVariationsBuilder, JniHandleOwnership.DoNotTransfer);
			global::Bolts.Task __ret = __this.GetCachedVariants (mediaId, mediaVariationsBuilder);
			// The returned task is handed back as a new local reference, which Java receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for getCachedVariants on this class. It is looked up on the first exact-type
		/// call and reused for every later one.
		/// </summary>
		static IntPtr id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MediaVariationsIndexDatabase']/method[@name='getCachedVariants' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.MediaVariations.Builder']]"
		[Register ("getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;", "GetGetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler")]
		public virtual unsafe global::Bolts.Task GetCachedVariants (string mediaId, global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder mediaVariationsBuilder)
		{
			if (id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == IntPtr.Zero)
				id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNIEnv.GetMethodID (class_ref, "getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;");
			// The C# string is copied into a new Java string whose local reference this method
			// owns and must release.
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_mediaId);
				__args [1] = new JValue (mediaVariationsBuilder);
				global::Bolts.Task __ret;
				// An exact-type instance gets a virtual call, so Java picks the implementation. A
				// subclass, such as one that overrides GetCachedVariants and calls base, gets a
				// nonvirtual call bound to ThresholdClass; a virtual call there would go back
				// through Java to the override and recurse. The nonvirtual branch looks up its
				// method ID on every call without caching it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallObjectMethod  (Handle, id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// This runs whether the call returns or throws, so the Java string reference is
				// released either way. The other arguments come from existing wrappers and need no
				// release.
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getCachedVariantsSync, built on demand in the same way as the one
		/// for getCachedVariants.
		/// </summary>
		static Delegate cb_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
#pragma warning restore 0169
		static Delegate GetGetCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler ()
		{
			if (cb_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == null)
				cb_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_);
			return cb_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		}

		/// <summary>
		/// Uses the same conversions as the task-returning callback, but calls the protected
		/// GetCachedVariantsSync and returns the variations object's handle directly rather than a
		/// task.
		/// </summary>
		static IntPtr n_GetCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_mediaVariationsBuilder)
		{
			global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder mediaVariationsBuilder = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder> (native_mediaVariationsBuilder, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.MediaVariations __ret = __this.GetCachedVariantsSync (mediaId, mediaVariationsBuilder);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for getCachedVariantsSync, whose signature returns the variations object
		/// itself.
		/// </summary>
		static IntPtr id_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MediaVariationsIndexDatabase']/method[@name='getCachedVariantsSync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.MediaVariations.Builder']]"
		[Register ("getCachedVariantsSync", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lcom/facebook/imagepipeline/request/MediaVariations;", "GetGetCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler")]
		protected unsafe virtual global::Com.Facebook.Imagepipeline.Request.MediaVariations GetCachedVariantsSync (string mediaId, global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder mediaVariationsBuilder)
		{
			// Protected, so only subclasses call it from C#. It follows the same lookup, argument
			// and dispatch steps as GetCachedVariants.
			if (id_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == IntPtr.Zero)
				id_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNIEnv.GetMethodID (class_ref, "getCachedVariantsSync", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lcom/facebook/imagepipeline/request/MediaVariations;");
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_mediaId);
				__args [1] = new JValue (mediaVariationsBuilder);
				global::Com.Facebook.Imagepipeline.Request.MediaVariations __ret;
				// The same exact-type versus subclass test chooses between a virtual call and a
				// nonvirtual call through ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations> (JNIEnv.CallObjectMethod  (Handle, id_getCachedVariantsSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedVariantsSync", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lcom/facebook/imagepipeline/request/MediaVariations;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the Java string even if the call throws.
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for saveCachedVariant. Its Action shape has no return value because
		/// the Java signature ends in V (void).
		/// </summary>
		static Delegate cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning restore 0169
		static Delegate GetSaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Java's entry point for saveCachedVariant on a C# subclass. It wraps the string and three
		/// object handles without taking ownership, then calls the virtual SaveCachedVariant so an
		/// override runs.
		/// </summary>
		static void n_SaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_cacheChoice, IntPtr native_cacheKey, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (native_cacheChoice, JniHandleOwnership.DoNotTransfer);
			// The cache key is wrapped as the interface type ICacheKey, so any Java implementation
			// of that interface can be passed through.
			global::Com.Facebook.Cache.Common.ICacheKey cacheKey = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			__this.SaveCachedVariant (mediaId, cacheChoice, cacheKey, encodedImage);
		}

		/// <summary>
		/// Method ID for saveCachedVariant, cached after the first exact-type call.
		/// </summary>
		static IntPtr id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MediaVariationsIndexDatabase']/method[@name='saveCachedVariant' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.ImageRequest.CacheChoice'] and parameter[3][@type='com.facebook.cache.common.CacheKey'] and parameter[4][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register ("saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetSaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public virtual unsafe void SaveCachedVariant (string mediaId, global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice, global::Com.Facebook.Cache.Common.ICacheKey cacheKey, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			if (id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			// Only the media id needs a new Java reference; the cache choice, key and image are
			// passed by their existing handles.
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			try {
				// The four argument slots follow the order of the Java signature: id, cache
				// choice, cache key, encoded image.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_mediaId);
				__args [1] = new JValue (cacheChoice);
				__args [2] = new JValue (cacheKey);
				__args [3] = new JValue (encodedImage);
				// Void call with the same dispatch rule as GetCachedVariants: virtual for this
				// exact type, and nonvirtual through ThresholdClass for subclasses, so a base call
				// does not loop back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V"), __args);
			} finally {
				// Frees the Java string on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for saveCachedVariantSync, created once by the getter below.
		/// </summary>
		static Delegate cb_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning restore 0169
		static Delegate GetSaveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Java's entry point for saveCachedVariantSync on a C# subclass. It forwards to the
		/// protected SaveCachedVariantSync with wrappers that do not own the passed references.
		/// </summary>
		static void n_SaveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_cacheChoice, IntPtr native_cacheKey, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.MediaVariationsIndexDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (native_cacheChoice, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey cacheKey = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			__this.SaveCachedVariantSync (mediaId, cacheChoice, cacheKey, encodedImage);
		}

		/// <summary>
		/// Method ID for saveCachedVariantSync, shared by all instances once it is resolved.
		/// </summary>
		static IntPtr id_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MediaVariationsIndexDatabase']/method[@name='saveCachedVariantSync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.ImageRequest.CacheChoice'] and parameter[3][@type='com.facebook.cache.common.CacheKey'] and parameter[4][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register ("saveCachedVariantSync", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetSaveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		protected unsafe virtual void SaveCachedVariantSync (string mediaId, global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice, global::Com.Facebook.Cache.Common.ICacheKey cacheKey, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// Protected like GetCachedVariantsSync, with the same argument list and order as
			// SaveCachedVariant.
			if (id_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "saveCachedVariantSync", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_mediaId);
				__args [1] = new JValue (cacheChoice);
				__args [2] = new JValue (cacheKey);
				__args [3] = new JValue (encodedImage);
				// Chooses virtual or nonvirtual dispatch by comparing GetType() with
				// ThresholdType, as the other three methods do.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveCachedVariantSync_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveCachedVariantSync", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V"), __args);
			} finally {
				// Releases the Java string created for the media id on every exit path.
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

	}
}
