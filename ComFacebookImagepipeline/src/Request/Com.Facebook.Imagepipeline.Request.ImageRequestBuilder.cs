/*
 * Exposes the Java ImageRequestBuilder to .NET through JNI. Static factories create builders,
 * getters read the Java builder's current settings, setters return a builder so calls can chain,
 * and Build produces an ImageRequest. Each instance member looks up and caches a Java method ID.
 * It then calls virtually for a plain wrapper, or non-virtually on ThresholdClass when the runtime
 * type is a managed subclass. For each virtual member, a static delegate, a handler named in the
 * Register attribute and an n_ callback let Java reach managed overrides. Method IDs and delegates
 * are static and shared by all instances, and builder state lives only in the Java object.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request {
// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']"
[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/ImageRequestBuilder", DoNotGenerateAcw=true)]
public partial class ImageRequestBuilder : global::Java.Lang.Object {

	/// <summary>
	/// Caches the Java class reference for ImageRequestBuilder. It starts at zero and is filled on
	/// the first read of class_ref. It is declared new to hide the base field of the same name.
	/// </summary>
	internal new static IntPtr java_class_handle;
	/// <summary>
	/// Names the Java class whose implementation counts as this wrapper's own. Together with
	/// ThresholdType, it lets members call that implementation directly when the runtime type is a
	/// managed subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Compared with GetType() in every instance member. Equal means the object is an exact
	/// ImageRequestBuilder wrapper, which gets a normal virtual Java call. Unequal means a managed
	/// subclass, which takes the non-virtual path.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (ImageRequestBuilder); }
	}

	/// <summary>
	/// Every method-ID lookup and every static call below starts from this reference, so the Java
	/// class must be loadable before any member works.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			// FindClass with a ref argument searches only while java_class_handle is still zero;
			// after that it returns the stored reference, so repeated reads are cheap.
			return JNIEnv.FindClass ("com/facebook/imagepipeline/request/ImageRequestBuilder", ref java_class_handle);
		}
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java object, such as the builders returned by the
	/// factories and setters. transfer says whether the wrapper owns the reference or leaves it
	/// with the caller. The body is empty because the base constructor stores the handle.
	/// </summary>
	protected ImageRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Static holder for the getBytesRange callback delegate. It is null until
	/// GetGetBytesRangeHandler first runs and is then reused, so one delegate serves every instance
	/// and stays reachable while Java may call it.
	/// </summary>
	static Delegate cb_getBytesRange;
#pragma warning disable 0169
	/// <summary>
	/// Reached only by name. The Register attribute on BytesRange lists it as the connector, and
	/// the runtime calls it when it registers native methods for a Java class that stands for a
	/// managed subclass.
	/// </summary>
	static Delegate GetGetBytesRangeHandler ()
	{
		// The first call wraps n_GetBytesRange as a Func over the JNIEnv pointer and the this
		// handle that returns a handle. Later calls return the cached delegate.
		if (cb_getBytesRange == null)
			cb_getBytesRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytesRange);
		return cb_getBytesRange;
	}

	/// <summary>
	/// Runs when Java calls getBytesRange on an object whose managed peer is a subclass. It finds
	/// that peer, reads the property and returns a handle that Java receives as the method result.
	/// </summary>
	static IntPtr n_GetBytesRange (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the incoming reference with the JNI call frame; taking ownership
		// would delete a reference the caller still relies on.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Reading the property runs any managed override. ToLocalJniHandle gives Java a fresh
		// local reference, or a zero handle when the property is null.
		return JNIEnv.ToLocalJniHandle (__this.BytesRange);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getBytesRange, looked up once and shared by all instances. Only the
	/// virtual-call path below uses it.
	/// </summary>
	static IntPtr id_getBytesRange;
	/// <summary>
	/// Nothing is stored on the managed side. Each read asks the Java builder, so the value
	/// reflects the latest change made to that Java object.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Common.BytesRange BytesRange {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getBytesRange' and count(parameter)=0]"
		[Register ("getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;", "GetGetBytesRangeHandler")]
		get {
			// A zero ID means the lookup has not happened yet. Two threads racing here fetch the
			// same ID from the same class, so the stored value ends up the same.
			if (id_getBytesRange == IntPtr.Zero)
				id_getBytesRange = JNIEnv.GetMethodID (class_ref, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;");
			// An exact wrapper calls getBytesRange virtually so Java dispatches normally. A
			// managed subclass calls the ImageRequestBuilder implementation non-virtually. A
			// virtual call would reach the subclass's Java class, which forwards to the managed
			// override, and an override that calls base would then loop back here. That path looks
			// its method ID up on ThresholdClass on every call instead of using the cache.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallObjectMethod  (Handle, id_getBytesRange), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate behind the Java getCacheChoice callback, created on first demand by the
	/// handler below.
	/// </summary>
	static Delegate cb_getCacheChoice;
#pragma warning disable 0169
	/// <summary>
	/// Connector for CacheChoice, found through its Register attribute; no code in this class calls
	/// it directly.
	/// </summary>
	static Delegate GetGetCacheChoiceHandler ()
	{
		if (cb_getCacheChoice == null)
			cb_getCacheChoice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheChoice);
		return cb_getCacheChoice;
	}

	/// <summary>
	/// Bridges a Java call of getCacheChoice to the managed CacheChoice property, so a subclass
	/// override also answers callers on the Java side.
	/// </summary>
	static IntPtr n_GetCacheChoice (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The result is a Java object, so its handle goes back as a new local reference, which the
		// JNI frame releases once the native call returns.
		return JNIEnv.ToLocalJniHandle (__this.CacheChoice);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached jmethodID for getCacheChoice; zero until the first read on any instance.
	/// </summary>
	static IntPtr id_getCacheChoice;
	/// <summary>
	/// Wraps the Java ImageRequest$CacheChoice object returned by the builder. GetObject reuses an
	/// already registered managed peer for that handle if one exists, and otherwise makes a new
	/// wrapper.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice CacheChoice {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getCacheChoice' and count(parameter)=0]"
		[Register ("getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;", "GetGetCacheChoiceHandler")]
		get {
			// The signature string must match the Java method exactly, including the $ in the
			// nested class name, or the lookup fails.
			if (id_getCacheChoice == IntPtr.Zero)
				id_getCacheChoice = JNIEnv.GetMethodID (class_ref, "getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;");
			// Same split as BytesRange: a virtual call for an exact wrapper, a non-virtual call on
			// ThresholdClass for a subclass. TransferLocalRef lets the new wrapper own and release
			// the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (JNIEnv.CallObjectMethod  (Handle, id_getCacheChoice), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getImageDecodeOptions callback.
	/// </summary>
	static Delegate cb_getImageDecodeOptions;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the ImageDecodeOptions Register attribute; the runtime calls it to
	/// bind the Java method to n_GetImageDecodeOptions.
	/// </summary>
	static Delegate GetGetImageDecodeOptionsHandler ()
	{
		// Created lazily, so the delegate is built only when a managed subclass actually needs the
		// callback bound.
		if (cb_getImageDecodeOptions == null)
			cb_getImageDecodeOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageDecodeOptions);
		return cb_getImageDecodeOptions;
	}

	/// <summary>
	/// Java-to-managed entry for getImageDecodeOptions. It returns a zero handle to Java when the
	/// managed property yields null.
	/// </summary>
	static IntPtr n_GetImageDecodeOptions (IntPtr jnienv, IntPtr native__this)
	{
		// Maps the Java this to its managed peer without taking ownership of the handle.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.ImageDecodeOptions);
	}
#pragma warning restore 0169

	/// <summary>
	/// A static field, so the lookup cost is paid once for the type, not once per builder.
	/// </summary>
	static IntPtr id_getImageDecodeOptions;
	/// <summary>
	/// Forwards to the Java getImageDecodeOptions and wraps the result; a zero handle from Java
	/// comes back as null.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions ImageDecodeOptions {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getImageDecodeOptions' and count(parameter)=0]"
		[Register ("getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;", "GetGetImageDecodeOptionsHandler")]
		get {
			// Looked up against class_ref, so the ID belongs to ImageRequestBuilder itself and
			// stays valid for any object of that Java class or its subclasses.
			if (id_getImageDecodeOptions == IntPtr.Zero)
				id_getImageDecodeOptions = JNIEnv.GetMethodID (class_ref, "getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;");
			// For a subclass, the method ID is fetched from ThresholdClass on each call rather
			// than taken from the cache. It names the same Java method, and the non-virtual call
			// returns the ImageRequestBuilder implementation's value.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (JNIEnv.CallObjectMethod  (Handle, id_getImageDecodeOptions), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the isDiskCacheEnabled callback. Its Func returns bool because the Java
	/// method returns a primitive boolean.
	/// </summary>
	static Delegate cb_isDiskCacheEnabled;
#pragma warning disable 0169
	/// <summary>
	/// Connector listed in the Register attribute of IsDiskCacheEnabled.
	/// </summary>
	static Delegate GetIsDiskCacheEnabledHandler ()
	{
		// Built once from n_IsDiskCacheEnabled; the same instance is returned on every later call.
		if (cb_isDiskCacheEnabled == null)
			cb_isDiskCacheEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDiskCacheEnabled);
		return cb_isDiskCacheEnabled;
	}

	/// <summary>
	/// Hands the managed property value straight back to Java; a primitive result needs no
	/// reference conversion or cleanup.
	/// </summary>
	static bool n_IsDiskCacheEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Reading the virtual property runs a subclass override when one exists.
		return __this.IsDiskCacheEnabled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of isDiskCacheEnabled with the signature "()Z", where Z is the JNI code for
	/// boolean.
	/// </summary>
	static IntPtr id_isDiskCacheEnabled;
	/// <summary>
	/// Reads the flag from the Java builder on every access; nothing is cached in the wrapper.
	/// </summary>
	public virtual unsafe bool IsDiskCacheEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='isDiskCacheEnabled' and count(parameter)=0]"
		[Register ("isDiskCacheEnabled", "()Z", "GetIsDiskCacheEnabledHandler")]
		get {
			if (id_isDiskCacheEnabled == IntPtr.Zero)
				id_isDiskCacheEnabled = JNIEnv.GetMethodID (class_ref, "isDiskCacheEnabled", "()Z");
			// CallBooleanMethod returns the Java boolean as a bool. For a subclass, the
			// non-virtual variant stops a managed override that calls base from recursing through
			// Java.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isDiskCacheEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDiskCacheEnabled", "()Z"));
		}
	}

	/// <summary>
	/// Delegate cache for isLocalThumbnailPreviewsEnabled, with the same bool-returning Func shape
	/// as the other boolean getters.
	/// </summary>
	static Delegate cb_isLocalThumbnailPreviewsEnabled;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the IsLocalThumbnailPreviewsEnabled Register attribute.
	/// </summary>
	static Delegate GetIsLocalThumbnailPreviewsEnabledHandler ()
	{
		if (cb_isLocalThumbnailPreviewsEnabled == null)
			cb_isLocalThumbnailPreviewsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocalThumbnailPreviewsEnabled);
		return cb_isLocalThumbnailPreviewsEnabled;
	}

	/// <summary>
	/// Lets Java read this flag through a managed override when the runtime type is a subclass.
	/// </summary>
	static bool n_IsLocalThumbnailPreviewsEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The value passes back unchanged as a JNI boolean.
		return __this.IsLocalThumbnailPreviewsEnabled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero until the first read of IsLocalThumbnailPreviewsEnabled on any instance.
	/// </summary>
	static IntPtr id_isLocalThumbnailPreviewsEnabled;
	/// <summary>
	/// Read side of the flag that SetLocalThumbnailPreviewsEnabled sets further down; each access
	/// asks Java.
	/// </summary>
	public virtual unsafe bool IsLocalThumbnailPreviewsEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='isLocalThumbnailPreviewsEnabled' and count(parameter)=0]"
		[Register ("isLocalThumbnailPreviewsEnabled", "()Z", "GetIsLocalThumbnailPreviewsEnabledHandler")]
		get {
			// The lookup uses "()Z", so a Java method with this name but a different return type
			// would not match.
			if (id_isLocalThumbnailPreviewsEnabled == IntPtr.Zero)
				id_isLocalThumbnailPreviewsEnabled = JNIEnv.GetMethodID (class_ref, "isLocalThumbnailPreviewsEnabled", "()Z");
			// The exact-type check chooses between virtual dispatch and a direct call to the
			// ImageRequestBuilder code.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isLocalThumbnailPreviewsEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLocalThumbnailPreviewsEnabled", "()Z"));
		}
	}

	/// <summary>
	/// Delegate cache for the isProgressiveRenderingEnabled callback.
	/// </summary>
	static Delegate cb_isProgressiveRenderingEnabled;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the IsProgressiveRenderingEnabled Register attribute; the runtime
	/// resolves it by its string name.
	/// </summary>
	static Delegate GetIsProgressiveRenderingEnabledHandler ()
	{
		// The first call creates the delegate; later calls reuse it.
		if (cb_isProgressiveRenderingEnabled == null)
			cb_isProgressiveRenderingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProgressiveRenderingEnabled);
		return cb_isProgressiveRenderingEnabled;
	}

	/// <summary>
	/// Forwards a Java read of the flag to the managed property of the peer object.
	/// </summary>
	static bool n_IsProgressiveRenderingEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returned as a primitive, so no local reference is created.
		return __this.IsProgressiveRenderingEnabled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Static and shared by every builder wrapper in the process.
	/// </summary>
	static IntPtr id_isProgressiveRenderingEnabled;
	/// <summary>
	/// Read counterpart of SetProgressiveRenderingEnabled; every access asks the Java builder for
	/// its current value.
	/// </summary>
	public virtual unsafe bool IsProgressiveRenderingEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='isProgressiveRenderingEnabled' and count(parameter)=0]"
		[Register ("isProgressiveRenderingEnabled", "()Z", "GetIsProgressiveRenderingEnabledHandler")]
		get {
			// The ID is fetched only when the cache is still zero.
			if (id_isProgressiveRenderingEnabled == IntPtr.Zero)
				id_isProgressiveRenderingEnabled = JNIEnv.GetMethodID (class_ref, "isProgressiveRenderingEnabled", "()Z");
			// The boolean call variants return the value directly, with no wrapping step.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isProgressiveRenderingEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isProgressiveRenderingEnabled", "()Z"));
		}
	}

	/// <summary>
	/// Delegate cache for the getLowestPermittedRequestLevel callback.
	/// </summary>
	static Delegate cb_getLowestPermittedRequestLevel;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the LowestPermittedRequestLevel Register attribute.
	/// </summary>
	static Delegate GetGetLowestPermittedRequestLevelHandler ()
	{
		// Wraps n_GetLowestPermittedRequestLevel once and keeps it for later calls.
		if (cb_getLowestPermittedRequestLevel == null)
			cb_getLowestPermittedRequestLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowestPermittedRequestLevel);
		return cb_getLowestPermittedRequestLevel;
	}

	/// <summary>
	/// Lets Java obtain the request level from a managed override on a subclass peer.
	/// </summary>
	static IntPtr n_GetLowestPermittedRequestLevel (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The RequestLevel result is a Java object, so its handle goes back as a local reference,
		// or zero for null.
		return JNIEnv.ToLocalJniHandle (__this.LowestPermittedRequestLevel);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for getLowestPermittedRequestLevel.
	/// </summary>
	static IntPtr id_getLowestPermittedRequestLevel;
	/// <summary>
	/// The value is an ImageRequest$RequestLevel Java object, fetched and wrapped anew on each
	/// read.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel LowestPermittedRequestLevel {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getLowestPermittedRequestLevel' and count(parameter)=0]"
		[Register ("getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "GetGetLowestPermittedRequestLevelHandler")]
		get {
			// The signature uses the nested-class form with $ for RequestLevel.
			if (id_getLowestPermittedRequestLevel == IntPtr.Zero)
				id_getLowestPermittedRequestLevel = JNIEnv.GetMethodID (class_ref, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
			// As with the other object getters, TransferLocalRef hands the returned local
			// reference to the new wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (JNIEnv.CallObjectMethod  (Handle, id_getLowestPermittedRequestLevel), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getMediaVariations callback.
	/// </summary>
	static Delegate cb_getMediaVariations;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the MediaVariations Register attribute.
	/// </summary>
	static Delegate GetGetMediaVariationsHandler ()
	{
		// Built lazily from n_GetMediaVariations.
		if (cb_getMediaVariations == null)
			cb_getMediaVariations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaVariations);
		return cb_getMediaVariations;
	}

	/// <summary>
	/// Java-to-managed path for getMediaVariations on a subclass peer.
	/// </summary>
	static IntPtr n_GetMediaVariations (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A null MediaVariations from the managed property reaches Java as a null reference.
		return JNIEnv.ToLocalJniHandle (__this.MediaVariations);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getMediaVariations.
	/// </summary>
	static IntPtr id_getMediaVariations;
	/// <summary>
	/// Returns the MediaVariations object the Java builder currently holds. It is set either
	/// through SetMediaVariations or through SetMediaVariationsForMediaId, whose Java effect is not
	/// visible here.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.MediaVariations MediaVariations {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getMediaVariations' and count(parameter)=0]"
		[Register ("getMediaVariations", "()Lcom/facebook/imagepipeline/request/MediaVariations;", "GetGetMediaVariationsHandler")]
		get {
			// Looked up once against class_ref.
			if (id_getMediaVariations == IntPtr.Zero)
				id_getMediaVariations = JNIEnv.GetMethodID (class_ref, "getMediaVariations", "()Lcom/facebook/imagepipeline/request/MediaVariations;");
			// Virtual call for an exact wrapper; non-virtual call on ThresholdClass for a
			// subclass.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations> (JNIEnv.CallObjectMethod  (Handle, id_getMediaVariations), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaVariations", "()Lcom/facebook/imagepipeline/request/MediaVariations;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getPostprocessor callback.
	/// </summary>
	static Delegate cb_getPostprocessor;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Postprocessor Register attribute.
	/// </summary>
	static Delegate GetGetPostprocessorHandler ()
	{
		// Wraps n_GetPostprocessor on first use.
		if (cb_getPostprocessor == null)
			cb_getPostprocessor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostprocessor);
		return cb_getPostprocessor;
	}

	/// <summary>
	/// Java-to-managed path for getPostprocessor; the managed value is an interface, and its Java
	/// handle is what crosses back.
	/// </summary>
	static IntPtr n_GetPostprocessor (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle takes the handle of the object behind IPostprocessor and returns it as
		// a local reference.
		return JNIEnv.ToLocalJniHandle (__this.Postprocessor);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getPostprocessor.
	/// </summary>
	static IntPtr id_getPostprocessor;
	/// <summary>
	/// Typed as the IPostprocessor interface, so callers get whichever managed object GetObject
	/// maps to the Java postprocessor.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.IPostprocessor Postprocessor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getPostprocessor' and count(parameter)=0]"
		[Register ("getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;", "GetGetPostprocessorHandler")]
		get {
			// The JNI signature names the Java Postprocessor interface, not the managed
			// IPostprocessor name.
			if (id_getPostprocessor == IntPtr.Zero)
				id_getPostprocessor = JNIEnv.GetMethodID (class_ref, "getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;");
			// Same dispatch split; the wrapper takes ownership of the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.IPostprocessor> (JNIEnv.CallObjectMethod  (Handle, id_getPostprocessor), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.IPostprocessor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getRequestListener callback.
	/// </summary>
	static Delegate cb_getRequestListener;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the RequestListener Register attribute.
	/// </summary>
	static Delegate GetGetRequestListenerHandler ()
	{
		// Wraps n_GetRequestListener once.
		if (cb_getRequestListener == null)
			cb_getRequestListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestListener);
		return cb_getRequestListener;
	}

	/// <summary>
	/// Lets a Java caller read the listener from a managed override.
	/// </summary>
	static IntPtr n_GetRequestListener (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The listener's Java handle goes back as a local reference, or zero when there is none.
		return JNIEnv.ToLocalJniHandle (__this.RequestListener);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getRequestListener.
	/// </summary>
	static IntPtr id_getRequestListener;
	/// <summary>
	/// Typed as IRequestListener, mapping the Java listener object to its managed counterpart
	/// through GetObject.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Listener.IRequestListener RequestListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getRequestListener' and count(parameter)=0]"
		[Register ("getRequestListener", "()Lcom/facebook/imagepipeline/listener/RequestListener;", "GetGetRequestListenerHandler")]
		get {
			// The signature refers to the Java RequestListener in the listener package.
			if (id_getRequestListener == IntPtr.Zero)
				id_getRequestListener = JNIEnv.GetMethodID (class_ref, "getRequestListener", "()Lcom/facebook/imagepipeline/listener/RequestListener;");
			// Dispatch follows the exact-type check used by every instance member here.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> (JNIEnv.CallObjectMethod  (Handle, id_getRequestListener), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestListener", "()Lcom/facebook/imagepipeline/listener/RequestListener;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getRequestPriority callback.
	/// </summary>
	static Delegate cb_getRequestPriority;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the RequestPriority Register attribute.
	/// </summary>
	static Delegate GetGetRequestPriorityHandler ()
	{
		// Wraps n_GetRequestPriority on first use and keeps it.
		if (cb_getRequestPriority == null)
			cb_getRequestPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestPriority);
		return cb_getRequestPriority;
	}

	/// <summary>
	/// Java-to-managed entry for getRequestPriority.
	/// </summary>
	static IntPtr n_GetRequestPriority (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Priority value is a Java object, so its handle is returned as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.RequestPriority);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getRequestPriority.
	/// </summary>
	static IntPtr id_getRequestPriority;
	/// <summary>
	/// Wraps the Java Priority object the builder holds at the time of the read.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Common.Priority RequestPriority {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getRequestPriority' and count(parameter)=0]"
		[Register ("getRequestPriority", "()Lcom/facebook/imagepipeline/common/Priority;", "GetGetRequestPriorityHandler")]
		get {
			// Looked up against class_ref with the exact Priority return signature.
			if (id_getRequestPriority == IntPtr.Zero)
				id_getRequestPriority = JNIEnv.GetMethodID (class_ref, "getRequestPriority", "()Lcom/facebook/imagepipeline/common/Priority;");
			// A subclass goes straight to the ImageRequestBuilder implementation; an exact wrapper
			// dispatches virtually.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (JNIEnv.CallObjectMethod  (Handle, id_getRequestPriority), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestPriority", "()Lcom/facebook/imagepipeline/common/Priority;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getResizeOptions callback.
	/// </summary>
	static Delegate cb_getResizeOptions;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the ResizeOptions Register attribute.
	/// </summary>
	static Delegate GetGetResizeOptionsHandler ()
	{
		// Created lazily from n_GetResizeOptions.
		if (cb_getResizeOptions == null)
			cb_getResizeOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResizeOptions);
		return cb_getResizeOptions;
	}

	/// <summary>
	/// Bridges Java reads of getResizeOptions to the managed property.
	/// </summary>
	static IntPtr n_GetResizeOptions (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns zero to Java when the managed property yields null.
		return JNIEnv.ToLocalJniHandle (__this.ResizeOptions);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getResizeOptions.
	/// </summary>
	static IntPtr id_getResizeOptions;
	/// <summary>
	/// Reads the builder's ResizeOptions through JNI on each access; a null Java result becomes
	/// null here.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ResizeOptions ResizeOptions {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getResizeOptions' and count(parameter)=0]"
		[Register ("getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;", "GetGetResizeOptionsHandler")]
		get {
			// Fetched once; later reads reuse the ID.
			if (id_getResizeOptions == IntPtr.Zero)
				id_getResizeOptions = JNIEnv.GetMethodID (class_ref, "getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;");
			// The returned local reference is owned and released by the wrapper GetObject
			// produces.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (JNIEnv.CallObjectMethod  (Handle, id_getResizeOptions), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getRotationOptions callback.
	/// </summary>
	static Delegate cb_getRotationOptions;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the RotationOptions Register attribute.
	/// </summary>
	static Delegate GetGetRotationOptionsHandler ()
	{
		// Wraps n_GetRotationOptions on first demand.
		if (cb_getRotationOptions == null)
			cb_getRotationOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRotationOptions);
		return cb_getRotationOptions;
	}

	/// <summary>
	/// Java-to-managed entry for getRotationOptions.
	/// </summary>
	static IntPtr n_GetRotationOptions (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The RotationOptions result crosses back as a local reference handle.
		return JNIEnv.ToLocalJniHandle (__this.RotationOptions);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getRotationOptions.
	/// </summary>
	static IntPtr id_getRotationOptions;
	/// <summary>
	/// Reads the RotationOptions Java object currently held by the builder.
	/// </summary>
	public virtual unsafe global::Com.Facebook.Imagepipeline.Common.RotationOptions RotationOptions {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getRotationOptions' and count(parameter)=0]"
		[Register ("getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;", "GetGetRotationOptionsHandler")]
		get {
			// Lookup keyed on the exact RotationOptions return signature.
			if (id_getRotationOptions == IntPtr.Zero)
				id_getRotationOptions = JNIEnv.GetMethodID (class_ref, "getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;");
			// Same exact-type dispatch as the other getters.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (JNIEnv.CallObjectMethod  (Handle, id_getRotationOptions), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getSourceUri callback.
	/// </summary>
	static Delegate cb_getSourceUri;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SourceUri Register attribute.
	/// </summary>
	static Delegate GetGetSourceUriHandler ()
	{
		// Wraps n_GetSourceUri once.
		if (cb_getSourceUri == null)
			cb_getSourceUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourceUri);
		return cb_getSourceUri;
	}

	/// <summary>
	/// Lets Java read the source Uri from a managed override on a subclass peer.
	/// </summary>
	static IntPtr n_GetSourceUri (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Android.Net.Uri wrapper's handle is returned as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.SourceUri);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getSourceUri.
	/// </summary>
	static IntPtr id_getSourceUri;
	/// <summary>
	/// Returns the builder's source as an Android.Net.Uri wrapper around the Java android.net.Uri.
	/// </summary>
	public virtual unsafe global::Android.Net.Uri SourceUri {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='getSourceUri' and count(parameter)=0]"
		[Register ("getSourceUri", "()Landroid/net/Uri;", "GetGetSourceUriHandler")]
		get {
			// The signature names android/net/Uri, the platform Uri class.
			if (id_getSourceUri == IntPtr.Zero)
				id_getSourceUri = JNIEnv.GetMethodID (class_ref, "getSourceUri", "()Landroid/net/Uri;");
			// A subclass gets the ImageRequestBuilder implementation directly; an exact wrapper
			// dispatches virtually.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getSourceUri), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourceUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the build callback. Build is virtual, so Java can be routed to a managed
	/// override through this delegate.
	/// </summary>
	static Delegate cb_build;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in Build's Register attribute.
	/// </summary>
	static Delegate GetBuildHandler ()
	{
		// Wraps n_Build the first time the runtime asks for it.
		if (cb_build == null)
			cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
		return cb_build;
	}

	/// <summary>
	/// A Java-side build call on a subclass peer lands here, runs the managed Build and returns the
	/// resulting request as a local reference.
	/// </summary>
	static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The request is created by the managed Build, which for an exact wrapper forwards to
		// Java; its handle then goes back to the caller.
		return JNIEnv.ToLocalJniHandle (__this.Build ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of build with signature "()Lcom/facebook/imagepipeline/request/ImageRequest;".
	/// </summary>
	static IntPtr id_build;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='build' and count(parameter)=0]"
	[Register ("build", "()Lcom/facebook/imagepipeline/request/ImageRequest;", "GetBuildHandler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequest Build ()
	{
		// Looked up once, shared by all builders.
		if (id_build == IntPtr.Zero)
			id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/request/ImageRequest;");
		// The ImageRequest comes back as a local reference that the new wrapper owns through
		// TransferLocalRef. Any Java exception thrown by build is raised as a managed exception
		// from this call.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/request/ImageRequest;")), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the disableDiskCache callback.
	/// </summary>
	static Delegate cb_disableDiskCache;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the DisableDiskCache Register attribute.
	/// </summary>
	static Delegate GetDisableDiskCacheHandler ()
	{
		// Built from n_DisableDiskCache on first use.
		if (cb_disableDiskCache == null)
			cb_disableDiskCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisableDiskCache);
		return cb_disableDiskCache;
	}

	/// <summary>
	/// Java-to-managed entry for disableDiskCache on a subclass peer.
	/// </summary>
	static IntPtr n_DisableDiskCache (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Runs the managed DisableDiskCache and returns the resulting builder's handle to Java.
		return JNIEnv.ToLocalJniHandle (__this.DisableDiskCache ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of disableDiskCache.
	/// </summary>
	static IntPtr id_disableDiskCache;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='disableDiskCache' and count(parameter)=0]"
	[Register ("disableDiskCache", "()Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetDisableDiskCacheHandler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder DisableDiskCache ()
	{
		// The signature returns ImageRequestBuilder, which lets calls chain.
		if (id_disableDiskCache == IntPtr.Zero)
			id_disableDiskCache = JNIEnv.GetMethodID (class_ref, "disableDiskCache", "()Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		// No arguments, so no JValue array is built; the returned builder is wrapped from the Java
		// result.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_disableDiskCache), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableDiskCache", "()Lcom/facebook/imagepipeline/request/ImageRequestBuilder;")), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Cached static method ID. A static member has no override, so the Register attribute has an
	/// empty connector and there is no callback delegate.
	/// </summary>
	static IntPtr id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='fromRequest' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
	[Register ("fromRequest", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "")]
	public static unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder FromRequest (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
	{
		// Static Java methods need GetStaticMethodID; the ID is then used with
		// CallStaticObjectMethod on class_ref.
		if (id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
			id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetStaticMethodID (class_ref, "fromRequest", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		// A single stack-allocated JValue slot holds the argument; it lasts only for this call.
		JValue* __args = stackalloc JValue [1];
		// JValue takes the wrapper's existing handle. No new reference is created, so nothing has
		// to be deleted afterwards, unlike the string arguments elsewhere.
		__args [0] = new JValue (imageRequest);
		// Called on class_ref with no ThresholdType check, since a static call has no instance to
		// dispatch on. TransferLocalRef gives the new builder wrapper ownership of the returned
		// reference.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromRequest_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
		// Returns whatever builder the Java factory produced from the given request.
		return __ret;
	}

	static IntPtr id_newBuilderWithResourceId_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='newBuilderWithResourceId' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("newBuilderWithResourceId", "(I)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "")]
	public static unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder NewBuilderWithResourceId (int resId)
	{
		// Looked up with GetStaticMethodID because the method is static.
		if (id_newBuilderWithResourceId_I == IntPtr.Zero)
			id_newBuilderWithResourceId_I = JNIEnv.GetStaticMethodID (class_ref, "newBuilderWithResourceId", "(I)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		// One argument slot, allocated on the stack.
		JValue* __args = stackalloc JValue [1];
		// The int goes to Java unchanged. No range check happens on the managed side, so any
		// value, including zero or a negative number, reaches Java.
		__args [0] = new JValue (resId);
		// A static call on class_ref; the new builder's local reference is transferred to its
		// wrapper.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilderWithResourceId_I, __args), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Cached ID of the static newBuilderWithSource taking an android.net.Uri.
	/// </summary>
	static IntPtr id_newBuilderWithSource_Landroid_net_Uri_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='newBuilderWithSource' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("newBuilderWithSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "")]
	public static unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder NewBuilderWithSource (global::Android.Net.Uri uri)
	{
		// Looked up with GetStaticMethodID on first use.
		if (id_newBuilderWithSource_Landroid_net_Uri_ == IntPtr.Zero)
			id_newBuilderWithSource_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "newBuilderWithSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// Passes the Uri wrapper's handle without creating a new reference.
		__args [0] = new JValue (uri);
		// The factory's builder result is wrapped with TransferLocalRef and returned.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilderWithSource_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setAutoRotateEnabled callback. Its Func takes a bool argument and
	/// returns a builder handle.
	/// </summary>
	static Delegate cb_setAutoRotateEnabled_Z;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetAutoRotateEnabled Register attribute.
	/// </summary>
	static Delegate GetSetAutoRotateEnabled_ZHandler ()
	{
		// Wraps n_SetAutoRotateEnabled_Z on first use.
		if (cb_setAutoRotateEnabled_Z == null)
			cb_setAutoRotateEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAutoRotateEnabled_Z);
		return cb_setAutoRotateEnabled_Z;
	}

	/// <summary>
	/// Java passes the boolean directly. The builder that the managed SetAutoRotateEnabled returns
	/// goes back as a local reference.
	/// </summary>
	static IntPtr n_SetAutoRotateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Calling the managed virtual lets a subclass override see the flag first.
		return JNIEnv.ToLocalJniHandle (__this.SetAutoRotateEnabled (enabled));
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for setAutoRotateEnabled. The method below carries an Obsolete attribute, so managed
	/// callers get a compiler warning, but the call still reaches Java.
	/// </summary>
	static IntPtr id_setAutoRotateEnabled_Z;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setAutoRotateEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setAutoRotateEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetAutoRotateEnabled_ZHandler")]
	[global::System.Obsolete (@"deprecated")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetAutoRotateEnabled (bool enabled)
	{
		// Looked up once with the "(Z)…" signature, where Z is a boolean argument.
		if (id_setAutoRotateEnabled_Z == IntPtr.Zero)
			id_setAutoRotateEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAutoRotateEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		// A single argument slot on the stack.
		JValue* __args = stackalloc JValue [1];
		// The bool is stored as a JNI boolean.
		__args [0] = new JValue (enabled);
		// Same dispatch split as the getters, with the argument array passed along.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAutoRotateEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoRotateEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the setBytesRange callback. Its Func takes the range as a handle and
	/// returns a builder handle.
	/// </summary>
	static Delegate cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetBytesRange Register attribute.
	/// </summary>
	static Delegate GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler ()
	{
		// Wraps n_SetBytesRange_… on first demand.
		if (cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == null)
			cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_);
		return cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
	}

	/// <summary>
	/// Java-to-managed entry for setBytesRange. It wraps both this and the argument before calling
	/// the managed setter.
	/// </summary>
	static IntPtr n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRange)
	{
		// The peer is found without taking ownership of the incoming handle.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The incoming BytesRange reference belongs to the caller's frame, so it is wrapped with
		// DoNotTransfer.
		global::Com.Facebook.Imagepipeline.Common.BytesRange bytesRange = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (native_bytesRange, JniHandleOwnership.DoNotTransfer);
		// Calling the managed virtual lets a subclass override handle the value.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetBytesRange (bytesRange);
		// The builder returned by the managed setter is handed back to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setBytesRange.
	/// </summary>
	static IntPtr id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setBytesRange' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.BytesRange']]"
	[Register ("setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetBytesRange (global::Com.Facebook.Imagepipeline.Common.BytesRange bytesRange)
	{
		// Fetched once, keyed on the BytesRange argument type in the signature.
		if (id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == IntPtr.Zero)
			id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNIEnv.GetMethodID (class_ref, "setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		// A single argument slot on the stack.
		JValue* __args = stackalloc JValue [1];
		// Passes the BytesRange wrapper's handle; no reference is created, so nothing is freed
		// afterwards.
		__args [0] = new JValue (bytesRange);
		// The result is held in __ret and returned after the branch; this behaves the same as the
		// direct returns used by the boolean setters.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// An exact wrapper dispatches virtually; a subclass calls the ImageRequestBuilder
		// implementation directly.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapper of the builder that Java's setBytesRange returned.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setCacheChoice callback.
	/// </summary>
	static Delegate cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetCacheChoice Register attribute.
	/// </summary>
	static Delegate GetSetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler ()
	{
		// Wraps n_SetCacheChoice_… once.
		if (cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ == null)
			cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_);
		return cb_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
	}

	/// <summary>
	/// Java-to-managed entry for setCacheChoice on a subclass peer.
	/// </summary>
	static IntPtr n_SetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheChoice)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the incoming CacheChoice handle without taking ownership, since the JNI frame owns
		// it.
		global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (native_cacheChoice, JniHandleOwnership.DoNotTransfer);
		// Runs the managed setter so an override sees the choice.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetCacheChoice (cacheChoice);
		// The resulting builder goes back to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setCacheChoice.
	/// </summary>
	static IntPtr id_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setCacheChoice' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest.CacheChoice']]"
	[Register ("setCacheChoice", "(Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetCacheChoice (global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice)
	{
		// The signature uses ImageRequest$CacheChoice for the nested Java type.
		if (id_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ == IntPtr.Zero)
			id_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ = JNIEnv.GetMethodID (class_ref, "setCacheChoice", "(Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// The CacheChoice wrapper's handle fills the only argument slot.
		__args [0] = new JValue (cacheChoice);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// Usual dispatch split; TransferLocalRef applies to the returned builder reference.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCacheChoice_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheChoice", "(Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setImageDecodeOptions callback.
	/// </summary>
	static Delegate cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetImageDecodeOptions Register attribute.
	/// </summary>
	static Delegate GetSetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
	{
		// Built once from n_SetImageDecodeOptions_….
		if (cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
			cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
		return cb_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
	}

	/// <summary>
	/// Java-to-managed entry for setImageDecodeOptions.
	/// </summary>
	static IntPtr n_SetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageDecodeOptions)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The argument handle is wrapped with DoNotTransfer, leaving ownership with the JNI frame.
		global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions imageDecodeOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_imageDecodeOptions, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override on a subclass applies.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetImageDecodeOptions (imageDecodeOptions);
		// The builder result becomes a local reference for Java.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setImageDecodeOptions.
	/// </summary>
	static IntPtr id_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setImageDecodeOptions' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.ImageDecodeOptions']]"
	[Register ("setImageDecodeOptions", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetImageDecodeOptions (global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions imageDecodeOptions)
	{
		// Looked up once against class_ref.
		if (id_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
			id_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "setImageDecodeOptions", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// Passes the ImageDecodeOptions wrapper's handle.
		__args [0] = new JValue (imageDecodeOptions);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// Same exact-type dispatch as the other setters.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setImageDecodeOptions_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageDecodeOptions", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder from Java.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setLocalThumbnailPreviewsEnabled callback, which takes a bool.
	/// </summary>
	static Delegate cb_setLocalThumbnailPreviewsEnabled_Z;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetLocalThumbnailPreviewsEnabled Register attribute.
	/// </summary>
	static Delegate GetSetLocalThumbnailPreviewsEnabled_ZHandler ()
	{
		// Wraps n_SetLocalThumbnailPreviewsEnabled_Z on first use.
		if (cb_setLocalThumbnailPreviewsEnabled_Z == null)
			cb_setLocalThumbnailPreviewsEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetLocalThumbnailPreviewsEnabled_Z);
		return cb_setLocalThumbnailPreviewsEnabled_Z;
	}

	/// <summary>
	/// Java passes the flag as a primitive, so no argument wrapping is needed before the managed
	/// call.
	/// </summary>
	static IntPtr n_SetLocalThumbnailPreviewsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The returned builder is converted to a local reference in the same expression.
		return JNIEnv.ToLocalJniHandle (__this.SetLocalThumbnailPreviewsEnabled (enabled));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setLocalThumbnailPreviewsEnabled.
	/// </summary>
	static IntPtr id_setLocalThumbnailPreviewsEnabled_Z;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setLocalThumbnailPreviewsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setLocalThumbnailPreviewsEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetLocalThumbnailPreviewsEnabled_ZHandler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetLocalThumbnailPreviewsEnabled (bool enabled)
	{
		// Fetched once with the "(Z)…" signature.
		if (id_setLocalThumbnailPreviewsEnabled_Z == IntPtr.Zero)
			id_setLocalThumbnailPreviewsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setLocalThumbnailPreviewsEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// The flag fills the single JValue slot as a JNI boolean.
		__args [0] = new JValue (enabled);
		// An exact wrapper calls virtually; a subclass calls the ImageRequestBuilder
		// implementation.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setLocalThumbnailPreviewsEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalThumbnailPreviewsEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the setLowestPermittedRequestLevel callback.
	/// </summary>
	static Delegate cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetLowestPermittedRequestLevel Register attribute.
	/// </summary>
	static Delegate GetSetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler ()
	{
		// Wraps n_SetLowestPermittedRequestLevel_… once.
		if (cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == null)
			cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_);
		return cb_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
	}

	/// <summary>
	/// Java-to-managed entry for setLowestPermittedRequestLevel.
	/// </summary>
	static IntPtr n_SetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestLevel)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The RequestLevel argument is wrapped without taking ownership.
		global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel requestLevel = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (native_requestLevel, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override applies.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetLowestPermittedRequestLevel (requestLevel);
		// The resulting builder goes back as a local reference.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setLowestPermittedRequestLevel.
	/// </summary>
	static IntPtr id_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setLowestPermittedRequestLevel' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest.RequestLevel']]"
	[Register ("setLowestPermittedRequestLevel", "(Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetLowestPermittedRequestLevel (global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel requestLevel)
	{
		// The signature names ImageRequest$RequestLevel as the argument type.
		if (id_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == IntPtr.Zero)
			id_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNIEnv.GetMethodID (class_ref, "setLowestPermittedRequestLevel", "(Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// Passes the RequestLevel wrapper's handle.
		__args [0] = new JValue (requestLevel);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// Same dispatch split as the other setters.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setLowestPermittedRequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLowestPermittedRequestLevel", "(Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setMediaVariations callback.
	/// </summary>
	static Delegate cb_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetMediaVariations Register attribute.
	/// </summary>
	static Delegate GetSetMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_Handler ()
	{
		// Built from n_SetMediaVariations_… on first use.
		if (cb_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_ == null)
			cb_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_);
		return cb_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_;
	}

	/// <summary>
	/// Java-to-managed entry for setMediaVariations.
	/// </summary>
	static IntPtr n_SetMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaVariations)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the incoming MediaVariations handle with DoNotTransfer.
		global::Com.Facebook.Imagepipeline.Request.MediaVariations mediaVariations = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations> (native_mediaVariations, JniHandleOwnership.DoNotTransfer);
		// Runs the managed setter, so a subclass override sees the value.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetMediaVariations (mediaVariations);
		// Hands the resulting builder back to Java.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setMediaVariations.
	/// </summary>
	static IntPtr id_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setMediaVariations' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.MediaVariations']]"
	[Register ("setMediaVariations", "(Lcom/facebook/imagepipeline/request/MediaVariations;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetMediaVariations (global::Com.Facebook.Imagepipeline.Request.MediaVariations mediaVariations)
	{
		// Looked up once against class_ref.
		if (id_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_ == IntPtr.Zero)
			id_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_ = JNIEnv.GetMethodID (class_ref, "setMediaVariations", "(Lcom/facebook/imagepipeline/request/MediaVariations;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// The MediaVariations wrapper's handle is the only argument.
		__args [0] = new JValue (mediaVariations);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// An exact wrapper dispatches virtually; a subclass calls the ImageRequestBuilder
		// implementation directly.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setMediaVariations_Lcom_facebook_imagepipeline_request_MediaVariations_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaVariations", "(Lcom/facebook/imagepipeline/request/MediaVariations;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setMediaVariationsForMediaId callback. Its string argument arrives as
	/// a handle.
	/// </summary>
	static Delegate cb_setMediaVariationsForMediaId_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetMediaVariationsForMediaId Register attribute.
	/// </summary>
	static Delegate GetSetMediaVariationsForMediaId_Ljava_lang_String_Handler ()
	{
		// Wraps n_SetMediaVariationsForMediaId_… on first use.
		if (cb_setMediaVariationsForMediaId_Ljava_lang_String_ == null)
			cb_setMediaVariationsForMediaId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediaVariationsForMediaId_Ljava_lang_String_);
		return cb_setMediaVariationsForMediaId_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry. It converts the Java string argument to a managed string before
	/// calling the setter.
	/// </summary>
	static IntPtr n_SetMediaVariationsForMediaId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetString copies the Java string into a managed string without deleting the reference,
		// which the caller still owns.
		string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override sees the media id.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetMediaVariationsForMediaId (mediaId);
		// The resulting builder goes back to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setMediaVariationsForMediaId.
	/// </summary>
	static IntPtr id_setMediaVariationsForMediaId_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setMediaVariationsForMediaId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setMediaVariationsForMediaId", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetMediaVariationsForMediaId_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetMediaVariationsForMediaId (string mediaId)
	{
		// Fetched once with the "(Ljava/lang/String;)…" signature.
		if (id_setMediaVariationsForMediaId_Ljava_lang_String_ == IntPtr.Zero)
			id_setMediaVariationsForMediaId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMediaVariationsForMediaId", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		// NewString makes a Java copy of mediaId as a local reference that this method owns and
		// must release.
		IntPtr native_mediaId = JNIEnv.NewString (mediaId);
		// The try block makes sure the release in finally runs on every path, including when the
		// Java call throws.
		try {
			JValue* __args = stackalloc JValue [1];
			// The string's local handle fills the single argument slot.
			__args [0] = new JValue (native_mediaId);
			global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
			// Usual dispatch split; the returned builder's reference goes to its wrapper via
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setMediaVariationsForMediaId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaVariationsForMediaId", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			// A return inside try still runs finally first, so the string reference is freed after
			// __ret has been built.
			return __ret;
		} finally {
			// Deleting the local reference does not take the string away from the builder if Java
			// stored it, because a stored Java field holds its own reference.
			JNIEnv.DeleteLocalRef (native_mediaId);
		}
	}

	/// <summary>
	/// Delegate cache for the setPostprocessor callback.
	/// </summary>
	static Delegate cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetPostprocessor Register attribute.
	/// </summary>
	static Delegate GetSetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_Handler ()
	{
		// Wraps n_SetPostprocessor_… once.
		if (cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_ == null)
			cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_);
		return cb_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_;
	}

	/// <summary>
	/// Java-to-managed entry for setPostprocessor.
	/// </summary>
	static IntPtr n_SetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_postprocessor)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetObject maps the incoming Java postprocessor to a managed IPostprocessor without
		// taking ownership of the handle.
		global::Com.Facebook.Imagepipeline.Request.IPostprocessor postprocessor = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.IPostprocessor> (native_postprocessor, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override on a subclass applies.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetPostprocessor (postprocessor);
		// The builder result is returned to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setPostprocessor.
	/// </summary>
	static IntPtr id_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setPostprocessor' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.Postprocessor']]"
	[Register ("setPostprocessor", "(Lcom/facebook/imagepipeline/request/Postprocessor;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetPostprocessor (global::Com.Facebook.Imagepipeline.Request.IPostprocessor postprocessor)
	{
		// The signature names the Java Postprocessor interface as the argument type.
		if (id_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_ == IntPtr.Zero)
			id_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_ = JNIEnv.GetMethodID (class_ref, "setPostprocessor", "(Lcom/facebook/imagepipeline/request/Postprocessor;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// JValue takes the Java handle behind the IPostprocessor argument.
		__args [0] = new JValue (postprocessor);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// Same exact-type dispatch as the other setters.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setPostprocessor_Lcom_facebook_imagepipeline_request_Postprocessor_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPostprocessor", "(Lcom/facebook/imagepipeline/request/Postprocessor;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setProgressiveRenderingEnabled callback, which takes a bool.
	/// </summary>
	static Delegate cb_setProgressiveRenderingEnabled_Z;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetProgressiveRenderingEnabled Register attribute.
	/// </summary>
	static Delegate GetSetProgressiveRenderingEnabled_ZHandler ()
	{
		// Wraps n_SetProgressiveRenderingEnabled_Z on first use.
		if (cb_setProgressiveRenderingEnabled_Z == null)
			cb_setProgressiveRenderingEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetProgressiveRenderingEnabled_Z);
		return cb_setProgressiveRenderingEnabled_Z;
	}

	/// <summary>
	/// Java passes the flag as a primitive and gets back the builder returned by the managed
	/// setter.
	/// </summary>
	static IntPtr n_SetProgressiveRenderingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the managed result to a local reference in one step.
		return JNIEnv.ToLocalJniHandle (__this.SetProgressiveRenderingEnabled (enabled));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setProgressiveRenderingEnabled.
	/// </summary>
	static IntPtr id_setProgressiveRenderingEnabled_Z;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setProgressiveRenderingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setProgressiveRenderingEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetProgressiveRenderingEnabled_ZHandler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetProgressiveRenderingEnabled (bool enabled)
	{
		// Fetched once with the "(Z)…" signature.
		if (id_setProgressiveRenderingEnabled_Z == IntPtr.Zero)
			id_setProgressiveRenderingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setProgressiveRenderingEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// The flag is stored as a JNI boolean.
		__args [0] = new JValue (enabled);
		// An exact wrapper dispatches virtually; a subclass calls the ImageRequestBuilder
		// implementation directly.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProgressiveRenderingEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressiveRenderingEnabled", "(Z)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the setRequestListener callback.
	/// </summary>
	static Delegate cb_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetRequestListener Register attribute.
	/// </summary>
	static Delegate GetSetRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_Handler ()
	{
		// Built from n_SetRequestListener_… on first use.
		if (cb_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_ == null)
			cb_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_);
		return cb_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_;
	}

	/// <summary>
	/// Java-to-managed entry for setRequestListener.
	/// </summary>
	static IntPtr n_SetRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestListener)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Maps the Java listener to its managed IRequestListener without taking ownership.
		global::Com.Facebook.Imagepipeline.Listener.IRequestListener requestListener = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> (native_requestListener, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override sees the listener.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetRequestListener (requestListener);
		// The builder result goes back to Java.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setRequestListener.
	/// </summary>
	static IntPtr id_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setRequestListener' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.listener.RequestListener']]"
	[Register ("setRequestListener", "(Lcom/facebook/imagepipeline/listener/RequestListener;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetRequestListener (global::Com.Facebook.Imagepipeline.Listener.IRequestListener requestListener)
	{
		// The signature names the Java RequestListener interface in the listener package.
		if (id_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_ == IntPtr.Zero)
			id_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_ = JNIEnv.GetMethodID (class_ref, "setRequestListener", "(Lcom/facebook/imagepipeline/listener/RequestListener;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// Passes the listener's Java handle.
		__args [0] = new JValue (requestListener);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// Usual dispatch split.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setRequestListener_Lcom_facebook_imagepipeline_listener_RequestListener_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestListener", "(Lcom/facebook/imagepipeline/listener/RequestListener;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setRequestPriority callback.
	/// </summary>
	static Delegate cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetRequestPriority Register attribute.
	/// </summary>
	static Delegate GetSetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_Handler ()
	{
		// Wraps n_SetRequestPriority_… once.
		if (cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_ == null)
			cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_);
		return cb_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_;
	}

	/// <summary>
	/// Java-to-managed entry for setRequestPriority.
	/// </summary>
	static IntPtr n_SetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestPriority)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Priority argument is wrapped with DoNotTransfer.
		global::Com.Facebook.Imagepipeline.Common.Priority requestPriority = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (native_requestPriority, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override applies.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetRequestPriority (requestPriority);
		// The builder result becomes a local reference for Java.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setRequestPriority.
	/// </summary>
	static IntPtr id_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setRequestPriority' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.Priority']]"
	[Register ("setRequestPriority", "(Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetRequestPriority_Lcom_facebook_imagepipeline_common_Priority_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetRequestPriority (global::Com.Facebook.Imagepipeline.Common.Priority requestPriority)
	{
		// Looked up once against class_ref.
		if (id_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_ == IntPtr.Zero)
			id_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_ = JNIEnv.GetMethodID (class_ref, "setRequestPriority", "(Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// The Priority wrapper's handle is the only argument.
		__args [0] = new JValue (requestPriority);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// An exact wrapper calls virtually; a subclass calls the ImageRequestBuilder code
		// directly.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setRequestPriority_Lcom_facebook_imagepipeline_common_Priority_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestPriority", "(Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setResizeOptions callback.
	/// </summary>
	static Delegate cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetResizeOptions Register attribute.
	/// </summary>
	static Delegate GetSetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler ()
	{
		// Wraps n_SetResizeOptions_… on first use.
		if (cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ == null)
			cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_);
		return cb_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
	}

	/// <summary>
	/// Java-to-managed entry for setResizeOptions.
	/// </summary>
	static IntPtr n_SetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resizeOptions)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the incoming ResizeOptions handle without taking ownership.
		global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_resizeOptions, JniHandleOwnership.DoNotTransfer);
		// Runs the managed setter, so a subclass override sees the options.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetResizeOptions (resizeOptions);
		// Hands the resulting builder back to Java.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setResizeOptions.
	/// </summary>
	static IntPtr id_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setResizeOptions' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.ResizeOptions']]"
	[Register ("setResizeOptions", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetResizeOptions (global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions)
	{
		// Fetched once, keyed on the ResizeOptions argument type.
		if (id_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
			id_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetMethodID (class_ref, "setResizeOptions", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// Passes the ResizeOptions wrapper's handle.
		__args [0] = new JValue (resizeOptions);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// Same dispatch split as the other setters.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setResizeOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResizeOptions", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setRotationOptions callback.
	/// </summary>
	static Delegate cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetRotationOptions Register attribute.
	/// </summary>
	static Delegate GetSetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_Handler ()
	{
		// Built from n_SetRotationOptions_… once.
		if (cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_ == null)
			cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_);
		return cb_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_;
	}

	/// <summary>
	/// Java-to-managed entry for setRotationOptions.
	/// </summary>
	static IntPtr n_SetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rotationOptions)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The RotationOptions argument is wrapped with DoNotTransfer.
		global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (native_rotationOptions, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override applies.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetRotationOptions (rotationOptions);
		// The builder result becomes a local reference.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setRotationOptions.
	/// </summary>
	static IntPtr id_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setRotationOptions' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.RotationOptions']]"
	[Register ("setRotationOptions", "(Lcom/facebook/imagepipeline/common/RotationOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetRotationOptions (global::Com.Facebook.Imagepipeline.Common.RotationOptions rotationOptions)
	{
		// Looked up once against class_ref.
		if (id_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_ == IntPtr.Zero)
			id_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_ = JNIEnv.GetMethodID (class_ref, "setRotationOptions", "(Lcom/facebook/imagepipeline/common/RotationOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// The RotationOptions wrapper's handle fills the argument slot.
		__args [0] = new JValue (rotationOptions);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// An exact wrapper dispatches virtually; a subclass calls directly.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setRotationOptions_Lcom_facebook_imagepipeline_common_RotationOptions_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotationOptions", "(Lcom/facebook/imagepipeline/common/RotationOptions;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the setSource callback, which takes a Uri handle.
	/// </summary>
	static Delegate cb_setSource_Landroid_net_Uri_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the SetSource Register attribute.
	/// </summary>
	static Delegate GetSetSource_Landroid_net_Uri_Handler ()
	{
		// Wraps n_SetSource_Landroid_net_Uri_ on first use.
		if (cb_setSource_Landroid_net_Uri_ == null)
			cb_setSource_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSource_Landroid_net_Uri_);
		return cb_setSource_Landroid_net_Uri_;
	}

	/// <summary>
	/// Java-to-managed entry for setSource.
	/// </summary>
	static IntPtr n_SetSource_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Maps the incoming android.net.Uri handle to an Android.Net.Uri wrapper without taking
		// ownership.
		global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
		// The managed setter runs, so an override sees the new source.
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret = __this.SetSource (uri);
		// The builder result goes back to Java.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of setSource.
	/// </summary>
	static IntPtr id_setSource_Landroid_net_Uri_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("setSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;", "GetSetSource_Landroid_net_Uri_Handler")]
	public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder SetSource (global::Android.Net.Uri uri)
	{
		// Fetched once with the android/net/Uri argument signature.
		if (id_setSource_Landroid_net_Uri_ == IntPtr.Zero)
			id_setSource_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;");
		JValue* __args = stackalloc JValue [1];
		// Passes the Uri wrapper's handle.
		__args [0] = new JValue (uri);
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __ret;
		// Same exact-type dispatch as the other setters.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setSource_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSource", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequestBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		// Returns the wrapped builder from Java.
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the validate callback. It is an Action because the Java method returns
	/// void.
	/// </summary>
	static Delegate cb_validate;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute of Validate.
	/// </summary>
	static Delegate GetValidateHandler ()
	{
		// Wraps n_Validate on first use and keeps it.
		if (cb_validate == null)
			cb_validate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Validate);
		return cb_validate;
	}

	/// <summary>
	/// Java-to-managed entry for validate. With no result to return, only the peer lookup and the
	/// call remain.
	/// </summary>
	static void n_Validate (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Runs the managed Validate, so a subclass override replaces or extends the Java check.
		__this.Validate ();
	}
#pragma warning restore 0169

	/// <summary>
	/// ID of validate with signature "()V"; Validate is protected, so only subclasses can call it
	/// from managed code.
	/// </summary>
	static IntPtr id_validate;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder']/method[@name='validate' and count(parameter)=0]"
	[Register ("validate", "()V", "GetValidateHandler")]
	protected virtual unsafe void Validate ()
	{
		// Looked up once and shared by all instances.
		if (id_validate == IntPtr.Zero)
			id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()V");
		// CallVoidMethod has no result to wrap. Any Java exception thrown by validate is raised as
		// a managed exception from this call.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_validate);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validate", "()V"));
	}
}
}
