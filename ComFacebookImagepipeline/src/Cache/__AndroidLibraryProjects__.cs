/*
 * Wraps two Java classes from the image-pipeline cache package, NoOpMediaVariationsIndex and
 * StagingArea, so managed code can call them. Each managed method caches a JNI method ID, puts its
 * arguments into a stack-allocated JValue array, calls the Java method on the wrapped Handle, and
 * turns any returned reference back into a managed wrapper. Calls in the other direction go
 * through the static n_ methods. The runtime binds these through the handler names in each
 * Register attribute, so a managed subclass's override runs when Java calls the method. The class
 * references, method IDs and callback delegates are static and filled lazily on first use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='NoOpMediaVariationsIndex']"
	[Register ("com/facebook/imagepipeline/cache/NoOpMediaVariationsIndex", DoNotGenerateAcw=true)]
	public partial class NoOpMediaVariationsIndex : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndex {

		/// <summary>
		/// Cache for the JNI class reference. FindClass fills it on the first read of class_ref and
		/// returns the stored value on later reads, so the lookup by name happens only while this
		/// field is zero.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base members with the same name, so code in this class
		/// resolves to this Java class and not to the base wrapper's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/NoOpMediaVariationsIndex", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper's Java implementation sits.
		/// Every call method compares GetType() with ThresholdType to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NoOpMediaVariationsIndex); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// transfer value tells the wrapper whether it takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected NoOpMediaVariationsIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of &lt;init&gt;()V. It is looked up only when the object being built is
		/// exactly NoOpMediaVariationsIndex.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='NoOpMediaVariationsIndex']/constructor[@name='NoOpMediaVariationsIndex' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NoOpMediaVariationsIndex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached. Returning here keeps a
			// second Java object from being created and left without an owner.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be created from the subclass's own Java
			// type, found through GetType(). Otherwise Java calls to overridden methods would
			// never reach the managed overrides.
			if (GetType () != typeof (NoOpMediaVariationsIndex)) {
				// SetHandle receives the local reference that StartCreateInstance returns.
				// TransferLocalRef lets the wrapper swap it for its own reference and release the
				// local one.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// This runs the ()V constructor on the object allocated by StartCreateInstance,
				// after the object's handle has been attached to this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up on first use and reused afterwards. If two threads
			// race here, both look up and store the same ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for n_GetCachedVariants. It is created once, so every registration hands
		/// out the same instance.
		/// </summary>
		static Delegate cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the third argument of the Register attribute on
		/// GetCachedVariants. The runtime reaches it by that name when it needs a native
		/// implementation of getCachedVariants for a subclass peer.
		/// </summary>
		static Delegate GetGetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler ()
		{
			if (cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == null)
				cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_);
			return cb_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		}

		/// <summary>
		/// Java lands here when it calls getCachedVariants on a peer of a managed subclass. The
		/// method converts the raw JNI arguments into managed objects and calls the virtual
		/// GetCachedVariants, so an override runs. It then returns the result as a JNI reference.
		/// </summary>
		static IntPtr n_GetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_mediaVariationsBuilder)
		{
			// DoNotTransfer is used because these references belong to the calling Java frame, so
			// the wrappers must not delete them.
			global::Com.Facebook.Imagepipeline.Cache.NoOpMediaVariationsIndex __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.NoOpMediaVariationsIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder mediaVariationsBuilder = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder> (native_mediaVariationsBuilder, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the returned Task, which Java
			// receives as the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCachedVariants (mediaId, mediaVariationsBuilder));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCachedVariants, cached on the first call. Only the exact-type branch
		/// uses it.
		/// </summary>
		static IntPtr id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='NoOpMediaVariationsIndex']/method[@name='getCachedVariants' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.MediaVariations.Builder']]"
		[Register ("getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;", "GetGetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler")]
		public unsafe virtual global::Bolts.Task GetCachedVariants (string mediaId, global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder mediaVariationsBuilder)
		{
			// The JNI signature string has to match the Java method exactly, including the $ in
			// MediaVariations$Builder for the nested class. A mismatch makes the lookup fail.
			if (id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ == IntPtr.Zero)
				id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_ = JNIEnv.GetMethodID (class_ref, "getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;");
			// A Java string is created here as a local reference. The finally block deletes it, so
			// repeated calls on a long-lived thread do not build up local references.
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			try {
				// The slots must follow the JNI signature order: mediaId first, then the builder.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_mediaId);
				__args [1] = new JValue (mediaVariationsBuilder);
				// Whichever branch runs, the result is wrapped with TransferLocalRef, so the Task
				// wrapper takes over the local reference from the call.
				global::Bolts.Task __ret;
				// For an exact instance, the code makes a plain virtual call through the cached
				// ID. For a managed subclass, it calls ThresholdClass's method non-virtually, so
				// this Java class's implementation runs. A virtual call there would dispatch back
				// into the managed override through n_GetCachedVariants and recurse. The ID in
				// that branch is looked up again on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallObjectMethod  (Handle, id_getCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// This runs even when the Java call throws, so the string reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

		/// <summary>
		/// Cached callback delegate for saveCachedVariant, created once by the handler below.
		/// </summary>
		static Delegate cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is reached by name from the Register attribute on SaveCachedVariant. The
		/// Action type matches the void return: the environment, the instance and four reference
		/// arguments.
		/// </summary>
		static Delegate GetSaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Java lands here when it calls saveCachedVariant on a subclass peer. All four arguments
		/// are wrapped without taking ownership before the virtual SaveCachedVariant runs.
		/// </summary>
		static void n_SaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId, IntPtr native_cacheChoice, IntPtr native_cacheKey, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Cache.NoOpMediaVariationsIndex __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.NoOpMediaVariationsIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (native_cacheChoice, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey cacheKey = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			// The Java method returns void, so nothing is converted back after the call.
			__this.SaveCachedVariant (mediaId, cacheChoice, cacheKey, encodedImage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for saveCachedVariant, cached on first use and used only when dispatching on
		/// an exact instance.
		/// </summary>
		static IntPtr id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='NoOpMediaVariationsIndex']/method[@name='saveCachedVariant' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.ImageRequest.CacheChoice'] and parameter[3][@type='com.facebook.cache.common.CacheKey'] and parameter[4][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register ("saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetSaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public unsafe virtual void SaveCachedVariant (string mediaId, global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice, global::Com.Facebook.Cache.Common.ICacheKey cacheKey, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			if (id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			// The mediaId string is the only reference this method creates, so it is the only one
			// deleted in finally. The other three arguments are wrappers that already hold their
			// own handles.
			IntPtr native_mediaId = JNIEnv.NewString (mediaId);
			try {
				// The four slots follow the signature: mediaId, cacheChoice, cacheKey,
				// encodedImage. Reordering them would pass objects of the wrong Java type.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_mediaId);
				__args [1] = new JValue (cacheChoice);
				__args [2] = new JValue (cacheKey);
				__args [3] = new JValue (encodedImage);
				// This uses the same threshold test as GetCachedVariants. The non-virtual branch
				// keeps a subclass's override from being called back through n_SaveCachedVariant.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V"), __args);
			} finally {
				// Releases the string whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

	}
}


namespace Com.Facebook.Imagepipeline.Cache {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']"
	[Register ("com/facebook/imagepipeline/cache/StagingArea", DoNotGenerateAcw=true)]
	public partial class StagingArea : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the StagingArea class reference, which FindClass fills on the first read of
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/StagingArea", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this Java class for the non-virtual calls made when the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance method to choose the dispatch path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StagingArea); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java StagingArea it already holds, such as the one
		/// returned by Instance.
		/// </summary>
		protected StagingArea (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the static getInstance method. It is looked up with GetStaticMethodID because the
		/// Java method is static.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Each read calls the Java static getInstance. Only the method ID is cached here, not the
		/// returned wrapper.
		/// </summary>
		public static unsafe global::Com.Facebook.Imagepipeline.Cache.StagingArea Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/facebook/imagepipeline/cache/StagingArea;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/imagepipeline/cache/StagingArea;");
				// A static call needs no Handle and no threshold check. The result is wrapped with
				// TransferLocalRef, so the local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.StagingArea> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for clearAll.
		/// </summary>
		static Delegate cb_clearAll;
#pragma warning disable 0169
		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Java lands here when it calls clearAll on a subclass peer. The call has no arguments, so
		/// only the instance is converted before the virtual ClearAll runs.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Cache.StagingArea __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.StagingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAll ();
		}
#pragma warning restore 0169

		static IntPtr id_clearAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']/method[@name='clearAll' and count(parameter)=0]"
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		public virtual unsafe void ClearAll ()
		{
			// Method ID for clearAll, looked up with the ()V signature on the first call.
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()V");
			// With no arguments, the call passes no JValue array. The threshold test still decides
			// between virtual and non-virtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearAll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAll", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for containsKey. Its Func returns bool because the Java method
		/// returns a JNI boolean.
		/// </summary>
		static Delegate cb_containsKey_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetContainsKey_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_containsKey_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_containsKey_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Lcom_facebook_cache_common_CacheKey_);
			return cb_containsKey_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// The boolean result goes back to Java as a value, so no reference has to be created or
		/// released.
		/// </summary>
		static bool n_ContainsKey_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Imagepipeline.Cache.StagingArea __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.StagingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for containsKey(CacheKey), cached on first use.
		/// </summary>
		static IntPtr id_containsKey_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("containsKey", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetContainsKey_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe bool ContainsKey (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_containsKey_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_containsKey_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lcom/facebook/cache/common/CacheKey;)Z");
			// The single slot holds the key wrapper. No temporary references are created, so this
			// method has no finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			bool __ret;
			// A subclass instance takes the non-virtual branch and looks up the ID on each call.
			// An exact instance reuses the cached ID.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsKey_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for get(CacheKey).
		/// </summary>
		static Delegate cb_get_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_get_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_get_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_facebook_cache_common_CacheKey_);
			return cb_get_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Java lands here when it calls get on a subclass peer. The EncodedImage returned by the
		/// managed Get goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Get_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Imagepipeline.Cache.StagingArea __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.StagingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (key));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get(CacheKey), whose JNI signature returns an EncodedImage reference.
		/// </summary>
		static IntPtr id_get_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("get", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGet_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage Get (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_get_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_get_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/imagepipeline/image/EncodedImage;");
			// One slot for the key.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret;
			// The returned reference is wrapped with TransferLocalRef, so the EncodedImage wrapper
			// takes over the local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallObjectMethod  (Handle, id_get_Lcom_facebook_cache_common_CacheKey_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/imagepipeline/image/EncodedImage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for put(CacheKey, EncodedImage).
		/// </summary>
		static Delegate cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		static Delegate GetPut_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Java lands here when it calls put on a subclass peer. Both arguments are wrapped without
		/// ownership, because the references stay with the Java caller.
		/// </summary>
		static void n_Put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Cache.StagingArea __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.StagingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			__this.Put (key, encodedImage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for put, cached on first use.
		/// </summary>
		static IntPtr id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']/method[@name='put' and count(parameter)=2 and parameter[1][@type='com.facebook.cache.common.CacheKey'] and parameter[2][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register ("put", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetPut_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public virtual unsafe void Put (global::Com.Facebook.Cache.Common.ICacheKey key, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			if (id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "put", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			// The slots follow the signature order: key first, then encodedImage.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (key);
			__args [1] = new JValue (encodedImage);
			// Same dispatch as the other instance methods. The non-virtual branch keeps a
			// subclass's Put override from being called again through n_Put.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V"), __args);
		}

		/// <summary>
		/// Callback field for the one-argument remove. The two-argument overload has its own field
		/// below, because the overloads differ in their JNI signatures.
		/// </summary>
		static Delegate cb_remove_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_remove_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_remove_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Remove_Lcom_facebook_cache_common_CacheKey_);
			return cb_remove_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Java lands here when it calls remove(CacheKey) on a subclass peer. The managed
		/// Remove(key) overload runs and its bool goes straight back.
		/// </summary>
		static bool n_Remove_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Imagepipeline.Cache.StagingArea __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.StagingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove (key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for remove(CacheKey), which has the signature ending in )Z. It is kept
		/// separate from the two-argument overload's ID.
		/// </summary>
		static IntPtr id_remove_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("remove", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetRemove_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe bool Remove (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			// Looks up the ID by name and by the exact signature. The name remove alone would not
			// tell the two overloads apart.
			if (id_remove_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_remove_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/facebook/cache/common/CacheKey;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			bool __ret;
			// Same threshold test. The non-virtual lookup also uses the full one-argument
			// signature.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_remove_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for remove(CacheKey, EncodedImage). Its Func takes one more
		/// reference argument than the one-argument overload's.
		/// </summary>
		static Delegate cb_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Java lands here when it calls the two-argument remove on a subclass peer. The managed
		/// two-argument Remove overload runs.
		/// </summary>
		static bool n_Remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Cache.StagingArea __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.StagingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove (key, encodedImage);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for remove(CacheKey, EncodedImage), cached on first use and separate from the
		/// one-argument ID.
		/// </summary>
		static IntPtr id_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='StagingArea']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='com.facebook.cache.common.CacheKey'] and parameter[2][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register ("remove", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)Z", "GetRemove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public virtual unsafe bool Remove (global::Com.Facebook.Cache.Common.ICacheKey key, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			if (id_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)Z");
			// Two slots: the key, then the encodedImage. Together they pick out the entry the Java
			// method acts on.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (key);
			__args [1] = new JValue (encodedImage);
			bool __ret;
			// Same dispatch rule. The non-virtual lookup uses the two-argument signature, so it
			// binds to this overload and not to remove(CacheKey).
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_remove_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)Z"), __args);
			return __ret;
		}

	}
}
