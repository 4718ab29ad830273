/*
 * Lets .NET code use the Java class com.facebook.imagepipeline.core.ImagePipelineExperiments and
 * its nested Builder through JNI, and lets Java call back into managed overrides of their members.
 * Each Java member has a cached method ID, a managed getter or method that calls into Java, and a
 * static n_ callback with a handler that Java reaches when a managed subclass overrides the
 * member. A call first resolves and caches the class handle and method ID. It then makes a virtual
 * call when the object is exactly the wrapper type, or a nonvirtual call to the Java
 * implementation when the object is a managed subclass. A Builder is made from an
 * ImagePipelineConfig.Builder, either by its constructor or by NewBuilder. Its setters declare
 * ImagePipelineConfig.Builder as their result type, and Build returns a new
 * ImagePipelineExperiments wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ImagePipelineExperiments", DoNotGenerateAcw=true)]
	public class ImagePipelineExperiments : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI reference to the Java class. It stays IntPtr.Zero until class_ref is first
		/// read; FindClass then fills it through the ref argument so later reads reuse it instead
		/// of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name. Every instance method ID lookup
		/// and the static newBuilder call in the outer class go through it, so it must succeed
		/// before any member can run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ImagePipelineExperiments", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class the runtime treats as this wrapper's own level. Each member compares
		/// GetType() with ThresholdType to choose between a virtual call and a nonvirtual call
		/// against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. When GetType() equals it, the object is no
		/// managed subclass, so a plain virtual JNI call reaches the correct Java code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImagePipelineExperiments); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the wrapper whether to take over
		/// that reference (TransferLocalRef, as used below for returned objects) or to leave it
		/// with the caller (DoNotTransfer).
		/// </summary>
		protected ImagePipelineExperiments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed callback of BitmapPrepareToDrawMaxSizeBytes. It is
		/// built once, and this static field keeps it reachable for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate cb_getBitmapPrepareToDrawMaxSizeBytes;
#pragma warning disable 0169
		/// <summary>
		/// Method ID of getBitmapPrepareToDrawMaxSizeBytes on class_ref. IntPtr.Zero means it has
		/// not been looked up yet, and the getter fills it on first use.
		/// </summary>
		static IntPtr id_getBitmapPrepareToDrawMaxSizeBytes;
		/// <summary>
		/// Named as the third argument of the Register attribute below. The runtime calls it when a
		/// managed subclass overrides the property, to get the native callback that Java should
		/// invoke in its place.
		/// </summary>
		static Delegate GetGetBitmapPrepareToDrawMaxSizeBytesHandler ()
		{
			// Lazy creation: the first call wraps n_GetBitmapPrepareToDrawMaxSizeBytes in a Func
			// of shape (env, this) -> int, matching the Java descriptor ()I. Later calls return
			// the same delegate.
			if (cb_getBitmapPrepareToDrawMaxSizeBytes == null)
				cb_getBitmapPrepareToDrawMaxSizeBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitmapPrepareToDrawMaxSizeBytes);
			return cb_getBitmapPrepareToDrawMaxSizeBytes;
		}

		/// <summary>
		/// Entry point that Java calls. It finds the managed peer of the Java object and reads the
		/// property through it, so a managed override decides the int that Java receives.
		/// </summary>
		static int n_GetBitmapPrepareToDrawMaxSizeBytes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the peer
			// lookup must not take over or release that reference.
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitmapPrepareToDrawMaxSizeBytes;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='getBitmapPrepareToDrawMaxSizeBytes' and count(parameter)=0]"
		[Register ("getBitmapPrepareToDrawMaxSizeBytes", "()I", "GetGetBitmapPrepareToDrawMaxSizeBytesHandler")]
		public virtual unsafe int BitmapPrepareToDrawMaxSizeBytes {
			// Each read goes through JNI to the Java getter; no value is stored on the managed
			// side.
			get {
				// The first read looks up and caches the ID with descriptor ()I, which means no
				// arguments and an int result.
				if (id_getBitmapPrepareToDrawMaxSizeBytes == IntPtr.Zero)
					id_getBitmapPrepareToDrawMaxSizeBytes = JNIEnv.GetMethodID (class_ref, "getBitmapPrepareToDrawMaxSizeBytes", "()I");
				// For the exact type, a virtual call lets Java select the method. For a managed
				// subclass, a nonvirtual call on ThresholdClass runs the Java implementation
				// directly. A virtual call there would route back through
				// n_GetBitmapPrepareToDrawMaxSizeBytes into the subclass's override and could
				// recurse without end. The nonvirtual branch looks up its method ID on every call
				// instead of using the cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBitmapPrepareToDrawMaxSizeBytes);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapPrepareToDrawMaxSizeBytes", "()I"));
			}
		}

		/// <summary>
		/// Callback state for getBitmapPrepareToDrawMinSizeBytes. It follows the same lazy, cached
		/// delegate pattern as the max-size member above, with an int result.
		/// </summary>
		static Delegate cb_getBitmapPrepareToDrawMinSizeBytes;
#pragma warning disable 0169
		static IntPtr id_getBitmapPrepareToDrawMinSizeBytes;
		static Delegate GetGetBitmapPrepareToDrawMinSizeBytesHandler ()
		{
			// Created on the first handler request and then reused. The Func ends in int so the
			// return value is marshalled as a Java int.
			if (cb_getBitmapPrepareToDrawMinSizeBytes == null)
				cb_getBitmapPrepareToDrawMinSizeBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitmapPrepareToDrawMinSizeBytes);
			return cb_getBitmapPrepareToDrawMinSizeBytes;
		}

		/// <summary>
		/// Called from Java. It returns the peer's BitmapPrepareToDrawMinSizeBytes, so a managed
		/// override supplies the value Java sees.
		/// </summary>
		static int n_GetBitmapPrepareToDrawMinSizeBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitmapPrepareToDrawMinSizeBytes;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='getBitmapPrepareToDrawMinSizeBytes' and count(parameter)=0]"
		[Register ("getBitmapPrepareToDrawMinSizeBytes", "()I", "GetGetBitmapPrepareToDrawMinSizeBytesHandler")]
		public virtual unsafe int BitmapPrepareToDrawMinSizeBytes {
			get {
				// Cached once against class_ref. Later reads skip GetMethodID on the exact-type
				// path.
				if (id_getBitmapPrepareToDrawMinSizeBytes == IntPtr.Zero)
					id_getBitmapPrepareToDrawMinSizeBytes = JNIEnv.GetMethodID (class_ref, "getBitmapPrepareToDrawMinSizeBytes", "()I");
				// Same exact-type versus subclass split as the max-size getter, and for the same
				// reason: it avoids re-entering a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBitmapPrepareToDrawMinSizeBytes);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapPrepareToDrawMinSizeBytes", "()I"));
			}
		}

		/// <summary>
		/// Callback state for isDecodeCancellationEnabled. The delegate's Func ends in bool to
		/// match the Java boolean result in descriptor ()Z.
		/// </summary>
		static Delegate cb_isDecodeCancellationEnabled;
#pragma warning disable 0169
		static IntPtr id_isDecodeCancellationEnabled;
		static Delegate GetIsDecodeCancellationEnabledHandler ()
		{
			// Built once. Afterwards the static field both caches the delegate and keeps it alive
			// for Java to call.
			if (cb_isDecodeCancellationEnabled == null)
				cb_isDecodeCancellationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecodeCancellationEnabled);
			return cb_isDecodeCancellationEnabled;
		}

		/// <summary>
		/// Java-side callback. It resolves the peer without taking ownership of native__this and
		/// returns the managed property value as the boolean result.
		/// </summary>
		static bool n_IsDecodeCancellationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecodeCancellationEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='isDecodeCancellationEnabled' and count(parameter)=0]"
		[Register ("isDecodeCancellationEnabled", "()Z", "GetIsDecodeCancellationEnabledHandler")]
		public virtual unsafe bool IsDecodeCancellationEnabled {
			get {
				// ()Z is the JNI descriptor for a method with no arguments that returns boolean; a
				// mismatch here would make GetMethodID fail to find the method.
				if (id_isDecodeCancellationEnabled == IntPtr.Zero)
					id_isDecodeCancellationEnabled = JNIEnv.GetMethodID (class_ref, "isDecodeCancellationEnabled", "()Z");
				// CallBooleanMethod or CallNonvirtualBooleanMethod is chosen by the same type test
				// used for the int getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDecodeCancellationEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDecodeCancellationEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback state for isExternalCreatedBitmapLogEnabled, with the same lazily built
		/// delegate and cached method ID as the other boolean getters.
		/// </summary>
		static Delegate cb_isExternalCreatedBitmapLogEnabled;
#pragma warning disable 0169
		static IntPtr id_isExternalCreatedBitmapLogEnabled;
		static Delegate GetIsExternalCreatedBitmapLogEnabledHandler ()
		{
			if (cb_isExternalCreatedBitmapLogEnabled == null)
				cb_isExternalCreatedBitmapLogEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExternalCreatedBitmapLogEnabled);
			return cb_isExternalCreatedBitmapLogEnabled;
		}

		/// <summary>
		/// Reached from Java only through the delegate that
		/// GetIsExternalCreatedBitmapLogEnabledHandler hands out.
		/// </summary>
		static bool n_IsExternalCreatedBitmapLogEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExternalCreatedBitmapLogEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='isExternalCreatedBitmapLogEnabled' and count(parameter)=0]"
		[Register ("isExternalCreatedBitmapLogEnabled", "()Z", "GetIsExternalCreatedBitmapLogEnabledHandler")]
		public virtual unsafe bool IsExternalCreatedBitmapLogEnabled {
			get {
				// The method ID lookup happens once per process; later calls reuse the static
				// value.
				if (id_isExternalCreatedBitmapLogEnabled == IntPtr.Zero)
					id_isExternalCreatedBitmapLogEnabled = JNIEnv.GetMethodID (class_ref, "isExternalCreatedBitmapLogEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExternalCreatedBitmapLogEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExternalCreatedBitmapLogEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Outer-class callback state for isPartialImageCachingEnabled. Builder keeps separate
		/// fields with the same names, because its method IDs belong to the $Builder Java class and
		/// cannot be shared with this one.
		/// </summary>
		static Delegate cb_isPartialImageCachingEnabled;
#pragma warning disable 0169
		static IntPtr id_isPartialImageCachingEnabled;
		static Delegate GetIsPartialImageCachingEnabledHandler ()
		{
			if (cb_isPartialImageCachingEnabled == null)
				cb_isPartialImageCachingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPartialImageCachingEnabled);
			return cb_isPartialImageCachingEnabled;
		}

		/// <summary>
		/// Returns the outer object's flag. Builder has its own n_IsPartialImageCachingEnabled that
		/// reads the Builder's property instead.
		/// </summary>
		static bool n_IsPartialImageCachingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPartialImageCachingEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='isPartialImageCachingEnabled' and count(parameter)=0]"
		[Register ("isPartialImageCachingEnabled", "()Z", "GetIsPartialImageCachingEnabledHandler")]
		public virtual unsafe bool IsPartialImageCachingEnabled {
			get {
				// This ID is resolved on ImagePipelineExperiments and is valid only for calls on
				// instances of that class.
				if (id_isPartialImageCachingEnabled == IntPtr.Zero)
					id_isPartialImageCachingEnabled = JNIEnv.GetMethodID (class_ref, "isPartialImageCachingEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPartialImageCachingEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPartialImageCachingEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback state for isWebpSupportEnabled. It follows the same boolean getter pattern as
		/// the flags above.
		/// </summary>
		static Delegate cb_isWebpSupportEnabled;
#pragma warning disable 0169
		static IntPtr id_isWebpSupportEnabled;
		static Delegate GetIsWebpSupportEnabledHandler ()
		{
			if (cb_isWebpSupportEnabled == null)
				cb_isWebpSupportEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWebpSupportEnabled);
			return cb_isWebpSupportEnabled;
		}

		/// <summary>
		/// Java callback that forwards to IsWebpSupportEnabled on the managed peer.
		/// </summary>
		static bool n_IsWebpSupportEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsWebpSupportEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='isWebpSupportEnabled' and count(parameter)=0]"
		[Register ("isWebpSupportEnabled", "()Z", "GetIsWebpSupportEnabledHandler")]
		public virtual unsafe bool IsWebpSupportEnabled {
			get {
				// Cached on the first read with the ()Z descriptor.
				if (id_isWebpSupportEnabled == IntPtr.Zero)
					id_isWebpSupportEnabled = JNIEnv.GetMethodID (class_ref, "isWebpSupportEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isWebpSupportEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isWebpSupportEnabled", "()Z"));
			}
		}

		/// <summary>
		/// The Java getter is named getMediaVariationsIndexEnabled. The managed property drops the
		/// get prefix, while the Register name and the GetMethodID strings keep it, because JNI
		/// resolves methods by their exact Java name.
		/// </summary>
		static Delegate cb_getMediaVariationsIndexEnabled;
#pragma warning disable 0169
		static IntPtr id_getMediaVariationsIndexEnabled;
		static Delegate GetGetMediaVariationsIndexEnabledHandler ()
		{
			if (cb_getMediaVariationsIndexEnabled == null)
				cb_getMediaVariationsIndexEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMediaVariationsIndexEnabled);
			return cb_getMediaVariationsIndexEnabled;
		}

		/// <summary>
		/// Java callback that reads MediaVariationsIndexEnabled on the peer and returns it as the
		/// boolean result.
		/// </summary>
		static bool n_GetMediaVariationsIndexEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaVariationsIndexEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='getMediaVariationsIndexEnabled' and count(parameter)=0]"
		[Register ("getMediaVariationsIndexEnabled", "()Z", "GetGetMediaVariationsIndexEnabledHandler")]
		public virtual unsafe bool MediaVariationsIndexEnabled {
			get {
				// Looked up once under the Java name getMediaVariationsIndexEnabled, not under the
				// managed property name.
				if (id_getMediaVariationsIndexEnabled == IntPtr.Zero)
					id_getMediaVariationsIndexEnabled = JNIEnv.GetMethodID (class_ref, "getMediaVariationsIndexEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getMediaVariationsIndexEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaVariationsIndexEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback state for getUseBitmapPrepareToDraw, the boolean that
		/// Builder.SetBitmapPrepareToDraw takes together with the two size bounds.
		/// </summary>
		static Delegate cb_getUseBitmapPrepareToDraw;
#pragma warning disable 0169
		static IntPtr id_getUseBitmapPrepareToDraw;
		static Delegate GetGetUseBitmapPrepareToDrawHandler ()
		{
			if (cb_getUseBitmapPrepareToDraw == null)
				cb_getUseBitmapPrepareToDraw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseBitmapPrepareToDraw);
			return cb_getUseBitmapPrepareToDraw;
		}

		/// <summary>
		/// Forwards Java's call to the peer's UseBitmapPrepareToDraw, running a managed override if
		/// one exists.
		/// </summary>
		static bool n_GetUseBitmapPrepareToDraw (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseBitmapPrepareToDraw;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='getUseBitmapPrepareToDraw' and count(parameter)=0]"
		[Register ("getUseBitmapPrepareToDraw", "()Z", "GetGetUseBitmapPrepareToDrawHandler")]
		public virtual unsafe bool UseBitmapPrepareToDraw {
			get {
				if (id_getUseBitmapPrepareToDraw == IntPtr.Zero)
					id_getUseBitmapPrepareToDraw = JNIEnv.GetMethodID (class_ref, "getUseBitmapPrepareToDraw", "()Z");
				// Uses the same virtual or nonvirtual choice as every other instance member here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseBitmapPrepareToDraw);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseBitmapPrepareToDraw", "()Z"));
			}
		}

		/// <summary>
		/// Callback state for getUseDownsamplingRatioForResizing, with a boolean result like the
		/// other flag getters.
		/// </summary>
		static Delegate cb_getUseDownsamplingRatioForResizing;
#pragma warning disable 0169
		static IntPtr id_getUseDownsamplingRatioForResizing;
		static Delegate GetGetUseDownsamplingRatioForResizingHandler ()
		{
			if (cb_getUseDownsamplingRatioForResizing == null)
				cb_getUseDownsamplingRatioForResizing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseDownsamplingRatioForResizing);
			return cb_getUseDownsamplingRatioForResizing;
		}

		/// <summary>
		/// Java callback that returns the peer's UseDownsamplingRatioForResizing.
		/// </summary>
		static bool n_GetUseDownsamplingRatioForResizing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseDownsamplingRatioForResizing;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='getUseDownsamplingRatioForResizing' and count(parameter)=0]"
		[Register ("getUseDownsamplingRatioForResizing", "()Z", "GetGetUseDownsamplingRatioForResizingHandler")]
		public virtual unsafe bool UseDownsamplingRatioForResizing {
			get {
				// Cached ID for the Java method getUseDownsamplingRatioForResizing with descriptor
				// ()Z.
				if (id_getUseDownsamplingRatioForResizing == IntPtr.Zero)
					id_getUseDownsamplingRatioForResizing = JNIEnv.GetMethodID (class_ref, "getUseDownsamplingRatioForResizing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseDownsamplingRatioForResizing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseDownsamplingRatioForResizing", "()Z"));
			}
		}

		/// <summary>
		/// Callback state for the object-typed getter getWebpBitmapFactory. Unlike the primitive
		/// getters, its Func returns IntPtr, a JNI reference that goes back to Java.
		/// </summary>
		static Delegate cb_getWebpBitmapFactory;
#pragma warning disable 0169
		static IntPtr id_getWebpBitmapFactory;
		static Delegate GetGetWebpBitmapFactoryHandler ()
		{
			// Delegate shape (env, this) -> IntPtr. Object results cross JNI as references, not as
			// managed objects.
			if (cb_getWebpBitmapFactory == null)
				cb_getWebpBitmapFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebpBitmapFactory);
			return cb_getWebpBitmapFactory;
		}

		/// <summary>
		/// Java callback. Java cannot receive a managed object, so the managed result must become a
		/// JNI reference.
		/// </summary>
		static IntPtr n_GetWebpBitmapFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a local JNI reference to the Java object behind the managed
			// interface; that is the form a native method returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.WebpBitmapFactory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='getWebpBitmapFactory' and count(parameter)=0]"
		[Register ("getWebpBitmapFactory", "()Lcom/facebook/common/webp/WebpBitmapFactory;", "GetGetWebpBitmapFactoryHandler")]
		public virtual unsafe global::Com.Facebook.Common.Webp.IWebpBitmapFactory WebpBitmapFactory {
			get {
				// The descriptor ends in Lcom/facebook/common/webp/WebpBitmapFactory;, the JNI
				// form of an object return of that Java type.
				if (id_getWebpBitmapFactory == IntPtr.Zero)
					id_getWebpBitmapFactory = JNIEnv.GetMethodID (class_ref, "getWebpBitmapFactory", "()Lcom/facebook/common/webp/WebpBitmapFactory;");
				// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
				// wraps it as IWebpBitmapFactory and takes over releasing that reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (JNIEnv.CallObjectMethod  (Handle, id_getWebpBitmapFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebpBitmapFactory", "()Lcom/facebook/common/webp/WebpBitmapFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback state for getWebpErrorLogger, another object-returning getter handled like
		/// WebpBitmapFactory.
		/// </summary>
		static Delegate cb_getWebpErrorLogger;
#pragma warning disable 0169
		static IntPtr id_getWebpErrorLogger;
		static Delegate GetGetWebpErrorLoggerHandler ()
		{
			if (cb_getWebpErrorLogger == null)
				cb_getWebpErrorLogger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebpErrorLogger);
			return cb_getWebpErrorLogger;
		}

		/// <summary>
		/// Returns the peer's WebpErrorLogger to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetWebpErrorLogger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WebpErrorLogger);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='getWebpErrorLogger' and count(parameter)=0]"
		[Register ("getWebpErrorLogger", "()Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;", "GetGetWebpErrorLoggerHandler")]
		public virtual unsafe global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger WebpErrorLogger {
			get {
				// The descriptor names WebpBitmapFactory$WebpErrorLogger. The $ form is how JNI
				// spells a nested Java class, and the managed side maps it to
				// IWebpBitmapFactoryWebpErrorLogger.
				if (id_getWebpErrorLogger == IntPtr.Zero)
					id_getWebpErrorLogger = JNIEnv.GetMethodID (class_ref, "getWebpErrorLogger", "()Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;");
				// The returned local reference is wrapped, and its ownership moves into the
				// wrapper, on both branches.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger> (JNIEnv.CallObjectMethod  (Handle, id_getWebpErrorLogger), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebpErrorLogger", "()Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.ImagePipelineConfig.Builder']]"
		[Register ("newBuilder", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;)Lcom/facebook/imagepipeline/core/ImagePipelineExperiments$Builder;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder NewBuilder (global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder configBuilder)
		{
			// Static method: it is looked up with GetStaticMethodID and called on class_ref, with
			// no instance, so no virtual or nonvirtual choice applies.
			if (id_newBuilder_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_ == IntPtr.Zero)
				id_newBuilder_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_ = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;)Lcom/facebook/imagepipeline/core/ImagePipelineExperiments$Builder;");
			// One JValue slot for the single argument. stackalloc places the array on this
			// method's stack, so it is valid only until the method returns.
			JValue* __args = stackalloc JValue [1];
			// A JValue built from a Java.Lang.Object wrapper carries that wrapper's JNI handle, so
			// configBuilder reaches Java as the ImagePipelineConfig$Builder object it wraps.
			__args [0] = new JValue (configBuilder);
			// The static call returns a local reference, which is wrapped as
			// ImagePipelineExperiments.Builder with ownership moved to that wrapper.
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID of the static newBuilder, cached after the first NewBuilder call. Its place
		/// after the method makes no difference in C#.
		/// </summary>
		static IntPtr id_newBuilder_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ImagePipelineExperiments$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for the nested Java class ImagePipelineExperiments$Builder. It is kept
			/// apart from the outer class's handle so that Builder lookups resolve against the
			/// right class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves and caches the $Builder class. Every Builder method ID and the constructor
			/// lookup use it.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ImagePipelineExperiments$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType refer to Builder, so its calls make the same
			/// exact-type versus subclass choice as the outer class, against the $Builder class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference, such as the one NewBuilder returns through
			/// GetObject.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for &lt;init&gt; with descriptor
			/// (Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;)V. It is filled on
			/// the first exact-type construction only.
			/// </summary>
			static IntPtr id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/constructor[@name='ImagePipelineExperiments.Builder' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.ImagePipelineConfig.Builder']]"
			[Register (".ctor", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;)V", "")]
			public unsafe Builder (global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder configBuilder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java peer exists for this object, so no
				// second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Stack-allocated argument array shared by both creation paths below. It holds the
				// handle of configBuilder.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (configBuilder);
				// For a managed subclass, StartCreateInstance receives the managed type. The
				// runtime then creates an instance of the Java class registered for that subclass,
				// not a plain $Builder, and selects its constructor by the descriptor string.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The second phase runs the Java constructor on the object whose handle was
					// just set. SetHandle must come first so that Handle is valid here.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;)V", __args);
					// Returns so that the exact-type path below does not create another Java
					// object.
					return;
				}

				// The constructor ID is cached only for the exact-type path, because a subclass
				// path resolves its constructor from the descriptor each time.
				if (id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;)V");
				// Exact type: the object is created against class_ref with the cached constructor
				// ID, and TransferLocalRef makes this wrapper own the reference from then on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by invoking the $Builder constructor with the same
				// argument array, after the handle has been stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_Builder_, __args);
			}

			/// <summary>
			/// Builder's own callback state for isPartialImageCachingEnabled, distinct from the
			/// outer class's fields with the same names.
			/// </summary>
			static Delegate cb_isPartialImageCachingEnabled;
	#pragma warning disable 0169
			static IntPtr id_isPartialImageCachingEnabled;
			static Delegate GetIsPartialImageCachingEnabledHandler ()
			{
				if (cb_isPartialImageCachingEnabled == null)
					cb_isPartialImageCachingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPartialImageCachingEnabled);
				return cb_isPartialImageCachingEnabled;
			}

			/// <summary>
			/// Java callback that resolves the Builder peer, not an ImagePipelineExperiments peer,
			/// and returns its flag.
			/// </summary>
			static bool n_IsPartialImageCachingEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsPartialImageCachingEnabled;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='isPartialImageCachingEnabled' and count(parameter)=0]"
			[Register ("isPartialImageCachingEnabled", "()Z", "GetIsPartialImageCachingEnabledHandler")]
			public virtual unsafe bool IsPartialImageCachingEnabled {
				get {
					// Looked up on the $Builder class_ref. An ID from the outer class would not be
					// valid for a Builder instance.
					if (id_isPartialImageCachingEnabled == IntPtr.Zero)
						id_isPartialImageCachingEnabled = JNIEnv.GetMethodID (class_ref, "isPartialImageCachingEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPartialImageCachingEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPartialImageCachingEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Callback state for build, which Java reaches when a managed subclass overrides
			/// Build. The Func returns IntPtr for the resulting object reference.
			/// </summary>
			static Delegate cb_build;
	#pragma warning disable 0169
			static IntPtr id_build;
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java callback: it runs the peer's Build and returns the result to Java as a local
			/// reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;", "GetBuildHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments Build ()
			{
				// The descriptor ()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;
				// means no arguments and an ImagePipelineExperiments result.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;");
				// Each call returns a new wrapper around the returned Java object, and the getters
				// of the outer class then read their values from that object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback state for setBitmapPrepareToDraw. The suffix ZII mirrors the JNI parameter
			/// types boolean, int and int.
			/// </summary>
			static Delegate cb_setBitmapPrepareToDraw_ZII;
	#pragma warning disable 0169
			static IntPtr id_setBitmapPrepareToDraw_ZII;
			static Delegate GetSetBitmapPrepareToDraw_ZIIHandler ()
			{
				// Func shape (env, this, bool, int, int) -> IntPtr. The three middle types must
				// line up with (ZII), or the callback receives misread arguments.
				if (cb_setBitmapPrepareToDraw_ZII == null)
					cb_setBitmapPrepareToDraw_ZII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, int, IntPtr>) n_SetBitmapPrepareToDraw_ZII);
				return cb_setBitmapPrepareToDraw_ZII;
			}

			/// <summary>
			/// Java passes the three primitives directly as bool and int values; only the this
			/// reference needs a peer lookup.
			/// </summary>
			static IntPtr n_SetBitmapPrepareToDraw_ZII (IntPtr jnienv, IntPtr native__this, bool useBitmapPrepareToDraw, int minBitmapSizeBytes, int maxBitmapSizeBytes)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBitmapPrepareToDraw (useBitmapPrepareToDraw, minBitmapSizeBytes, maxBitmapSizeBytes));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setBitmapPrepareToDraw' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("setBitmapPrepareToDraw", "(ZII)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetBitmapPrepareToDraw_ZIIHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetBitmapPrepareToDraw (bool useBitmapPrepareToDraw, int minBitmapSizeBytes, int maxBitmapSizeBytes)
			{
				// Cached ID for the three-argument setter. Its descriptor fixes the argument order
				// as boolean, then int, then int.
				if (id_setBitmapPrepareToDraw_ZII == IntPtr.Zero)
					id_setBitmapPrepareToDraw_ZII = JNIEnv.GetMethodID (class_ref, "setBitmapPrepareToDraw", "(ZII)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				// Three slots in Java parameter order: [0] is the boolean Z, and [1] and [2] are
				// the two ints I. For SetBitmapPrepareToDraw(true, 0, 1048576), slot 0 holds true,
				// slot 1 holds 0 and slot 2 holds 1048576; putting the ints in each other's slots
				// would pass the minimum and maximum swapped.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (useBitmapPrepareToDraw);
				__args [1] = new JValue (minBitmapSizeBytes);
				__args [2] = new JValue (maxBitmapSizeBytes);
				// The result type is ImagePipelineConfig.Builder, as the Java descriptor declares,
				// so a chained call continues with that type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBitmapPrepareToDraw_ZII, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapPrepareToDraw", "(ZII)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback state for setDecodeCancellationEnabled, a one-boolean setter declaring
			/// ImagePipelineConfig.Builder as its result.
			/// </summary>
			static Delegate cb_setDecodeCancellationEnabled_Z;
	#pragma warning disable 0169
			static IntPtr id_setDecodeCancellationEnabled_Z;
			static Delegate GetSetDecodeCancellationEnabled_ZHandler ()
			{
				if (cb_setDecodeCancellationEnabled_Z == null)
					cb_setDecodeCancellationEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDecodeCancellationEnabled_Z);
				return cb_setDecodeCancellationEnabled_Z;
			}

			/// <summary>
			/// Java callback that forwards the boolean to the peer's SetDecodeCancellationEnabled
			/// and returns the resulting builder as a local reference.
			/// </summary>
			static IntPtr n_SetDecodeCancellationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool decodeCancellationEnabled)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDecodeCancellationEnabled (decodeCancellationEnabled));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setDecodeCancellationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDecodeCancellationEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetDecodeCancellationEnabled_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetDecodeCancellationEnabled (bool decodeCancellationEnabled)
			{
				// Descriptor (Z)L...ImagePipelineConfig$Builder; means one boolean in and an
				// ImagePipelineConfig.Builder out.
				if (id_setDecodeCancellationEnabled_Z == IntPtr.Zero)
					id_setDecodeCancellationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDecodeCancellationEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				// A single JValue carries the boolean, and it is valid only during this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (decodeCancellationEnabled);
				// The exact-type call is virtual; a subclass gets the nonvirtual call to the Java
				// setter, which prevents re-entering its own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDecodeCancellationEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodeCancellationEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback state for setExternalCreatedBitmapLogEnabled, which has the same
			/// one-boolean shape as setDecodeCancellationEnabled.
			/// </summary>
			static Delegate cb_setExternalCreatedBitmapLogEnabled_Z;
	#pragma warning disable 0169
			static IntPtr id_setExternalCreatedBitmapLogEnabled_Z;
			static Delegate GetSetExternalCreatedBitmapLogEnabled_ZHandler ()
			{
				if (cb_setExternalCreatedBitmapLogEnabled_Z == null)
					cb_setExternalCreatedBitmapLogEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetExternalCreatedBitmapLogEnabled_Z);
				return cb_setExternalCreatedBitmapLogEnabled_Z;
			}

			/// <summary>
			/// Java callback that forwards to SetExternalCreatedBitmapLogEnabled on the Builder
			/// peer.
			/// </summary>
			static IntPtr n_SetExternalCreatedBitmapLogEnabled_Z (IntPtr jnienv, IntPtr native__this, bool externalCreatedBitmapLogEnabled)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExternalCreatedBitmapLogEnabled (externalCreatedBitmapLogEnabled));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setExternalCreatedBitmapLogEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setExternalCreatedBitmapLogEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetExternalCreatedBitmapLogEnabled_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetExternalCreatedBitmapLogEnabled (bool externalCreatedBitmapLogEnabled)
			{
				// Looked up once on the $Builder class with a boolean parameter descriptor.
				if (id_setExternalCreatedBitmapLogEnabled_Z == IntPtr.Zero)
					id_setExternalCreatedBitmapLogEnabled_Z = JNIEnv.GetMethodID (class_ref, "setExternalCreatedBitmapLogEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (externalCreatedBitmapLogEnabled);
				// The returned local reference is wrapped as ImagePipelineConfig.Builder, with
				// ownership moved into the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setExternalCreatedBitmapLogEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExternalCreatedBitmapLogEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback state for setMediaVariationsIndexEnabled, whose single argument is a
			/// Supplier object rather than a bool, so the Func takes an IntPtr for it.
			/// </summary>
			static Delegate cb_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_;
	#pragma warning disable 0169
			static IntPtr id_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_;
			static Delegate GetSetMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_Handler ()
			{
				if (cb_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_ == null)
					cb_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_);
				return cb_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_;
			}

			/// <summary>
			/// Java callback that receives the Supplier as a raw JNI reference alongside
			/// native__this.
			/// </summary>
			static IntPtr n_SetMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaVariationsIndexEnabled)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Supplier reference with DoNotTransfer, since that argument
				// reference belongs to the Java caller for the duration of the call.
				global::Com.Facebook.Common.Internal.ISupplier mediaVariationsIndexEnabled = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (native_mediaVariationsIndexEnabled, JniHandleOwnership.DoNotTransfer);
				// The result is converted to a local reference before it goes back to Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMediaVariationsIndexEnabled (mediaVariationsIndexEnabled));
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setMediaVariationsIndexEnabled' and count(parameter)=1 and parameter[1][@type='com.facebook.common.internal.Supplier<java.lang.Boolean>']]"
			[Register ("setMediaVariationsIndexEnabled", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetMediaVariationsIndexEnabled (global::Com.Facebook.Common.Internal.ISupplier mediaVariationsIndexEnabled)
			{
				// The descriptor lists the raw Supplier type without its Boolean type argument,
				// because JNI descriptors carry no generics.
				if (id_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_ == IntPtr.Zero)
					id_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_ = JNIEnv.GetMethodID (class_ref, "setMediaVariationsIndexEnabled", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the handle of the Java object behind the managed ISupplier.
				__args [0] = new JValue (mediaVariationsIndexEnabled);
				// Holds the result until the method returns; both branches below assign it.
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMediaVariationsIndexEnabled_Lcom_facebook_common_internal_Supplier_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaVariationsIndexEnabled", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback state for setPartialImageCachingEnabled on the Builder, the setter
			/// counterpart of Builder.IsPartialImageCachingEnabled.
			/// </summary>
			static Delegate cb_setPartialImageCachingEnabled_Z;
	#pragma warning disable 0169
			static IntPtr id_setPartialImageCachingEnabled_Z;
			static Delegate GetSetPartialImageCachingEnabled_ZHandler ()
			{
				if (cb_setPartialImageCachingEnabled_Z == null)
					cb_setPartialImageCachingEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPartialImageCachingEnabled_Z);
				return cb_setPartialImageCachingEnabled_Z;
			}

			/// <summary>
			/// Java callback that forwards the boolean to the peer's SetPartialImageCachingEnabled.
			/// </summary>
			static IntPtr n_SetPartialImageCachingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool partialImageCachingEnabled)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPartialImageCachingEnabled (partialImageCachingEnabled));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setPartialImageCachingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPartialImageCachingEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetPartialImageCachingEnabled_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetPartialImageCachingEnabled (bool partialImageCachingEnabled)
			{
				// Cached on the first call. The nonvirtual branch still looks the ID up on each
				// call.
				if (id_setPartialImageCachingEnabled_Z == IntPtr.Zero)
					id_setPartialImageCachingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPartialImageCachingEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (partialImageCachingEnabled);
				// The same ownership transfer of the returned builder reference as in the other
				// setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPartialImageCachingEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPartialImageCachingEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback state for setSuppressBitmapPrefetching, a one-boolean setter that follows
			/// the same pattern.
			/// </summary>
			static Delegate cb_setSuppressBitmapPrefetching_Z;
	#pragma warning disable 0169
			static IntPtr id_setSuppressBitmapPrefetching_Z;
			static Delegate GetSetSuppressBitmapPrefetching_ZHandler ()
			{
				if (cb_setSuppressBitmapPrefetching_Z == null)
					cb_setSuppressBitmapPrefetching_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetSuppressBitmapPrefetching_Z);
				return cb_setSuppressBitmapPrefetching_Z;
			}

			/// <summary>
			/// Java callback that forwards to SetSuppressBitmapPrefetching on the Builder peer.
			/// </summary>
			static IntPtr n_SetSuppressBitmapPrefetching_Z (IntPtr jnienv, IntPtr native__this, bool suppressBitmapPrefetching)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSuppressBitmapPrefetching (suppressBitmapPrefetching));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setSuppressBitmapPrefetching' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSuppressBitmapPrefetching", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetSuppressBitmapPrefetching_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetSuppressBitmapPrefetching (bool suppressBitmapPrefetching)
			{
				// Resolved on the $Builder class_ref by exact name and the (Z) descriptor.
				if (id_setSuppressBitmapPrefetching_Z == IntPtr.Zero)
					id_setSuppressBitmapPrefetching_Z = JNIEnv.GetMethodID (class_ref, "setSuppressBitmapPrefetching", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (suppressBitmapPrefetching);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuppressBitmapPrefetching_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuppressBitmapPrefetching", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The name string setUseDownsampligRatioForResizing appears in the Register attribute
			/// and in both GetMethodID lookups. JNI resolves by exact name, so all of them must
			/// match the Java method.
			/// </summary>
			static Delegate cb_setUseDownsampligRatioForResizing_Z;
	#pragma warning disable 0169
			static IntPtr id_setUseDownsampligRatioForResizing_Z;
			static Delegate GetSetUseDownsampligRatioForResizing_ZHandler ()
			{
				if (cb_setUseDownsampligRatioForResizing_Z == null)
					cb_setUseDownsampligRatioForResizing_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUseDownsampligRatioForResizing_Z);
				return cb_setUseDownsampligRatioForResizing_Z;
			}

			/// <summary>
			/// Java callback that forwards the boolean to SetUseDownsampligRatioForResizing on the
			/// peer.
			/// </summary>
			static IntPtr n_SetUseDownsampligRatioForResizing_Z (IntPtr jnienv, IntPtr native__this, bool useDownsamplingRatioForResizing)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetUseDownsampligRatioForResizing (useDownsamplingRatioForResizing));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setUseDownsampligRatioForResizing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseDownsampligRatioForResizing", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetUseDownsampligRatioForResizing_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetUseDownsampligRatioForResizing (bool useDownsamplingRatioForResizing)
			{
				// Cached ID under the same exact name as used in the Register attribute.
				if (id_setUseDownsampligRatioForResizing_Z == IntPtr.Zero)
					id_setUseDownsampligRatioForResizing_Z = JNIEnv.GetMethodID (class_ref, "setUseDownsampligRatioForResizing", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (useDownsamplingRatioForResizing);
				// Uses the virtual or nonvirtual choice, then wraps the returned
				// ImagePipelineConfig.Builder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setUseDownsampligRatioForResizing_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseDownsampligRatioForResizing", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback state for setWebpBitmapFactory, which takes an object argument, so its Func
			/// passes an IntPtr.
			/// </summary>
			static Delegate cb_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_;
	#pragma warning disable 0169
			static IntPtr id_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_;
			static Delegate GetSetWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_Handler ()
			{
				if (cb_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_ == null)
					cb_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_);
				return cb_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_;
			}

			/// <summary>
			/// Java callback whose third argument is the raw reference to the Java
			/// WebpBitmapFactory.
			/// </summary>
			static IntPtr n_SetWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webpBitmapFactory)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the argument as IWebpBitmapFactory without taking ownership, because the
				// Java caller keeps that reference.
				global::Com.Facebook.Common.Webp.IWebpBitmapFactory webpBitmapFactory = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (native_webpBitmapFactory, JniHandleOwnership.DoNotTransfer);
				// Runs the managed setter and turns its builder result into a local reference for
				// Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWebpBitmapFactory (webpBitmapFactory));
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setWebpBitmapFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.common.webp.WebpBitmapFactory']]"
			[Register ("setWebpBitmapFactory", "(Lcom/facebook/common/webp/WebpBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetWebpBitmapFactory (global::Com.Facebook.Common.Webp.IWebpBitmapFactory webpBitmapFactory)
			{
				// The descriptor's parameter type is the Java interface WebpBitmapFactory,
				// matching the managed IWebpBitmapFactory.
				if (id_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_ == IntPtr.Zero)
					id_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_ = JNIEnv.GetMethodID (class_ref, "setWebpBitmapFactory", "(Lcom/facebook/common/webp/WebpBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the JNI handle of the object that implements the Java
				// WebpBitmapFactory.
				__args [0] = new JValue (webpBitmapFactory);
				// Assigned by whichever branch runs, then returned.
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setWebpBitmapFactory_Lcom_facebook_common_webp_WebpBitmapFactory_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWebpBitmapFactory", "(Lcom/facebook/common/webp/WebpBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback state for setWebpErrorLogger, whose argument is the nested Java type
			/// WebpBitmapFactory$WebpErrorLogger.
			/// </summary>
			static Delegate cb_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_;
	#pragma warning disable 0169
			static IntPtr id_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_;
			static Delegate GetSetWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_Handler ()
			{
				if (cb_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_ == null)
					cb_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_);
				return cb_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_;
			}

			/// <summary>
			/// Java callback that receives the logger as a raw reference.
			/// </summary>
			static IntPtr n_SetWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webpErrorLogger)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the logger reference with DoNotTransfer, which leaves its release to the
				// Java caller.
				global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger webpErrorLogger = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger> (native_webpErrorLogger, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWebpErrorLogger (webpErrorLogger));
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setWebpErrorLogger' and count(parameter)=1 and parameter[1][@type='com.facebook.common.webp.WebpBitmapFactory.WebpErrorLogger']]"
			[Register ("setWebpErrorLogger", "(Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetWebpErrorLogger (global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger webpErrorLogger)
			{
				// The $ in the descriptor spells the nested Java class, just as in the outer
				// WebpErrorLogger getter.
				if (id_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_ == IntPtr.Zero)
					id_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_ = JNIEnv.GetMethodID (class_ref, "setWebpErrorLogger", "(Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Carries the logger's JNI handle as the single argument.
				__args [0] = new JValue (webpErrorLogger);
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
				// The same virtual or nonvirtual split as the other setters, storing the wrapped
				// result in __ret.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWebpErrorLogger", "(Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback state for setWebpSupportEnabled, the setter counterpart of the outer
			/// IsWebpSupportEnabled getter.
			/// </summary>
			static Delegate cb_setWebpSupportEnabled_Z;
	#pragma warning disable 0169
			static IntPtr id_setWebpSupportEnabled_Z;
			static Delegate GetSetWebpSupportEnabled_ZHandler ()
			{
				if (cb_setWebpSupportEnabled_Z == null)
					cb_setWebpSupportEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetWebpSupportEnabled_Z);
				return cb_setWebpSupportEnabled_Z;
			}

			/// <summary>
			/// Java callback that forwards the boolean to SetWebpSupportEnabled on the Builder
			/// peer.
			/// </summary>
			static IntPtr n_SetWebpSupportEnabled_Z (IntPtr jnienv, IntPtr native__this, bool webpSupportEnabled)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetWebpSupportEnabled (webpSupportEnabled));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineExperiments.Builder']/method[@name='setWebpSupportEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWebpSupportEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetWebpSupportEnabled_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetWebpSupportEnabled (bool webpSupportEnabled)
			{
				// Cached once on the $Builder class with descriptor
				// (Z)L...ImagePipelineConfig$Builder;.
				if (id_setWebpSupportEnabled_Z == IntPtr.Zero)
					id_setWebpSupportEnabled_Z = JNIEnv.GetMethodID (class_ref, "setWebpSupportEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (webpSupportEnabled);
				// The returned ImagePipelineConfig.Builder reference is wrapped with
				// TransferLocalRef on both branches, so the wrapper releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setWebpSupportEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWebpSupportEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
