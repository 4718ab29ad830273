/*
 * Exposes a Java image-decode-options builder to C# through JNI, with no option values stored on
 * the managed side. Each member resolves its Java method ID once, caches it in a static field, and
 * calls that method on the Java object behind Handle. The Set* methods each send one argument to
 * Java and wrap the builder reference Java returns, so calls can be chained. Build then turns the
 * accumulated Java-side state into an ImageDecodeOptions wrapper, and the getters read that same
 * state back. Each member also has a static n_ callback and a handler getter so Java can reach a
 * managed subclass's overrides.
 */
using Android.Runtime;
using System;
using Com.Facebook.Imagepipeline.Decoder;


namespace Com.Facebook.Imagepipeline.Common
{
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java class named here, and no
	/// separate Java callable wrapper is produced for the type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/ImageDecodeOptionsBuilder", DoNotGenerateAcw=true)]
	public class ImageDecodeOptionsBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It stays zero until
		/// class_ref is first read, and FindClass receives it by ref so later reads reuse the
		/// stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup on the exact-type path goes through this property, so the class
		/// is searched by name only while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/common/ImageDecodeOptionsBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType in every member below. When the runtime type is a
		/// managed subclass, calls are made non-virtually against this class so they reach the Java
		/// implementation instead of dispatching back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member; only an instance whose runtime type is exactly
		/// ImageDecodeOptionsBuilder takes the plain virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDecodeOptionsBuilder); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells the base constructor whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ImageDecodeOptionsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor; it is only filled and used on the path
		/// for exact ImageDecodeOptionsBuilder instances.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ImageDecodeOptionsBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already attached to this wrapper, so the constructor
			// never creates a second Java instance for it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type rather than from class_ref, so calls made on the Java side can reach the
			// subclass's overrides.
			if (((object) this).GetType () != typeof (ImageDecodeOptionsBuilder)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle has already attached the newly allocated object as an owned local
				// reference, so the Java constructor runs here on an object this wrapper holds.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// For the exact type, the <init> ID is resolved once and then reused. Allocation and
			// construction go through class_ref in the same two steps as the subclass branch.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Lazily created delegate through which Java calls n_GetBitmapConfig. It is kept in a
		/// static field, so one delegate serves every instance and stays referenced.
		/// </summary>
		static Delegate cb_getBitmapConfig;
		/// <summary>
		/// Its name is the third argument of the Register attribute on the getter below; the
		/// runtime uses that name to find this callback when a managed subclass overrides
		/// BitmapConfig.
		/// </summary>
		static Delegate GetGetBitmapConfigHandler ()
		{
			if (cb_getBitmapConfig == null)
				cb_getBitmapConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapConfig);
			return cb_getBitmapConfig;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for native__this without taking
		/// ownership of that reference and reads the possibly overridden property. It then hands
		/// the result back as a new local JNI handle for Java to own.
		/// </summary>
		static IntPtr n_GetBitmapConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapConfig);
		}

		/// <summary>
		/// Zero until BitmapConfig is first read on an exact-type instance, then reused by later
		/// reads.
		/// </summary>
		static IntPtr id_getBitmapConfig;
		public virtual global::Android.Graphics.Bitmap.Config BitmapConfig
		{
			[Register ("getBitmapConfig", "()Landroid/graphics/Bitmap$Config;", "GetGetBitmapConfigHandler")]
			get {
				// The cached ID comes from class_ref and is used only on the virtual path; the
				// subclass path looks up its ID from ThresholdClass again on every call.
				if (id_getBitmapConfig == IntPtr.Zero)
					id_getBitmapConfig = JNIEnv.GetMethodID (class_ref, "getBitmapConfig", "()Landroid/graphics/Bitmap$Config;");
				IntPtr __ret;
				// Example: for an instance of a subclass MyBuilder, GetType() is MyBuilder, not
				// ThresholdType, so the else branch calls the Java method non-virtually. A virtual
				// call there could route through Java back into MyBuilder's override and recurse.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBitmapConfig);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapConfig", "()Landroid/graphics/Bitmap$Config;"));
				// TransferLocalRef passes the local reference returned by the call to the
				// resulting wrapper, so this method does not release it itself.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of CustomImageDecoder, built on first
		/// request just like the other cb_ fields.
		/// </summary>
		static Delegate cb_getCustomImageDecoder;
		static Delegate GetGetCustomImageDecoderHandler ()
		{
			if (cb_getCustomImageDecoder == null)
				cb_getCustomImageDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomImageDecoder);
			return cb_getCustomImageDecoder;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides CustomImageDecoder; the managed value
		/// is converted to a local JNI handle before returning.
		/// </summary>
		static IntPtr n_GetCustomImageDecoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomImageDecoder);
		}

		/// <summary>
		/// Cached method ID for getCustomImageDecoder, zero until the first exact-type read.
		/// </summary>
		static IntPtr id_getCustomImageDecoder;
		public virtual global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder CustomImageDecoder
		{
			[Register ("getCustomImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetCustomImageDecoderHandler")]
			get {
				if (id_getCustomImageDecoder == IntPtr.Zero)
					id_getCustomImageDecoder = JNIEnv.GetMethodID (class_ref, "getCustomImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
				IntPtr __ret;
				// Chooses between a virtual call for the exact type and a non-virtual call for
				// subclasses, for the same recursion reason as BitmapConfig.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCustomImageDecoder);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;"));
				// The Java result is wrapped as the IImageDecoder interface type rather than as a
				// concrete class.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of DecodeAllFrames; its signature ends in bool
		/// because the Java method returns a primitive boolean.
		/// </summary>
		static Delegate cb_getDecodeAllFrames;
		static Delegate GetGetDecodeAllFramesHandler ()
		{
			if (cb_getDecodeAllFrames == null)
				cb_getDecodeAllFrames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDecodeAllFrames);
			return cb_getDecodeAllFrames;
		}

		/// <summary>
		/// Returns the bool directly; primitive results need no JNI handle conversion, unlike the
		/// object-returning callbacks.
		/// </summary>
		static bool n_GetDecodeAllFrames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeAllFrames;
		}

		/// <summary>
		/// Cached method ID for getDecodeAllFrames with signature ()Z.
		/// </summary>
		static IntPtr id_getDecodeAllFrames;
		public virtual bool DecodeAllFrames
		{
			[Register ("getDecodeAllFrames", "()Z", "GetGetDecodeAllFramesHandler")]
			get {
				if (id_getDecodeAllFrames == IntPtr.Zero)
					id_getDecodeAllFrames = JNIEnv.GetMethodID (class_ref, "getDecodeAllFrames", "()Z");
				// The boolean comes straight back from the JNI call, so there is no wrapper object
				// and no reference to hand over.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getDecodeAllFrames);
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodeAllFrames", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of DecodePreviewFrame, created once on
		/// first request.
		/// </summary>
		static Delegate cb_getDecodePreviewFrame;
		static Delegate GetGetDecodePreviewFrameHandler ()
		{
			if (cb_getDecodePreviewFrame == null)
				cb_getDecodePreviewFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDecodePreviewFrame);
			return cb_getDecodePreviewFrame;
		}

		/// <summary>
		/// Resolves the managed peer with DoNotTransfer, because the reference belongs to the Java
		/// caller, and returns the property value as a plain bool.
		/// </summary>
		static bool n_GetDecodePreviewFrame (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodePreviewFrame;
		}

		/// <summary>
		/// Cached method ID for getDecodePreviewFrame, filled on the first exact-type read.
		/// </summary>
		static IntPtr id_getDecodePreviewFrame;
		public virtual bool DecodePreviewFrame
		{
			[Register ("getDecodePreviewFrame", "()Z", "GetGetDecodePreviewFrameHandler")]
			get {
				if (id_getDecodePreviewFrame == IntPtr.Zero)
					id_getDecodePreviewFrame = JNIEnv.GetMethodID (class_ref, "getDecodePreviewFrame", "()Z");
				// Exact-type instances use the cached ID; subclasses call the Java base method
				// non-virtually through ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getDecodePreviewFrame);
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodePreviewFrame", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of ForceStaticImage.
		/// </summary>
		static Delegate cb_getForceStaticImage;
		static Delegate GetGetForceStaticImageHandler ()
		{
			if (cb_getForceStaticImage == null)
				cb_getForceStaticImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetForceStaticImage);
			return cb_getForceStaticImage;
		}

		/// <summary>
		/// Bridges a Java call of getForceStaticImage to the managed property; the boolean needs no
		/// conversion on the way back.
		/// </summary>
		static bool n_GetForceStaticImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForceStaticImage;
		}

		/// <summary>
		/// Cached method ID for getForceStaticImage.
		/// </summary>
		static IntPtr id_getForceStaticImage;
		public virtual bool ForceStaticImage
		{
			[Register ("getForceStaticImage", "()Z", "GetGetForceStaticImageHandler")]
			get {
				if (id_getForceStaticImage == IntPtr.Zero)
					id_getForceStaticImage = JNIEnv.GetMethodID (class_ref, "getForceStaticImage", "()Z");
				// Same exact-type versus subclass split as the other getters; the subclass branch
				// does not use the cached ID.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getForceStaticImage);
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getForceStaticImage", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of MinDecodeIntervalMs; its Func
		/// signature ends in int to match the Java int result.
		/// </summary>
		static Delegate cb_getMinDecodeIntervalMs;
		static Delegate GetGetMinDecodeIntervalMsHandler ()
		{
			if (cb_getMinDecodeIntervalMs == null)
				cb_getMinDecodeIntervalMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinDecodeIntervalMs);
			return cb_getMinDecodeIntervalMs;
		}

		/// <summary>
		/// A Java int maps directly to a C# int, so the value passes back unchanged with no handle
		/// or conversion.
		/// </summary>
		static int n_GetMinDecodeIntervalMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinDecodeIntervalMs;
		}

		/// <summary>
		/// Cached method ID for getMinDecodeIntervalMs with signature ()I.
		/// </summary>
		static IntPtr id_getMinDecodeIntervalMs;
		public virtual int MinDecodeIntervalMs
		{
			[Register ("getMinDecodeIntervalMs", "()I", "GetGetMinDecodeIntervalMsHandler")]
			get {
				if (id_getMinDecodeIntervalMs == IntPtr.Zero)
					id_getMinDecodeIntervalMs = JNIEnv.GetMethodID (class_ref, "getMinDecodeIntervalMs", "()I");
				// Reads the Java-side interval as stored; this wrapper applies no range check or
				// unit change.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMinDecodeIntervalMs);
				return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinDecodeIntervalMs", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of UseLastFrameForPreview.
		/// </summary>
		static Delegate cb_getUseLastFrameForPreview;
		static Delegate GetGetUseLastFrameForPreviewHandler ()
		{
			if (cb_getUseLastFrameForPreview == null)
				cb_getUseLastFrameForPreview = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseLastFrameForPreview);
			return cb_getUseLastFrameForPreview;
		}

		/// <summary>
		/// Bridges Java's getUseLastFrameForPreview to the managed property and returns the bool as
		/// is.
		/// </summary>
		static bool n_GetUseLastFrameForPreview (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseLastFrameForPreview;
		}

		/// <summary>
		/// Cached method ID for getUseLastFrameForPreview.
		/// </summary>
		static IntPtr id_getUseLastFrameForPreview;
		public virtual bool UseLastFrameForPreview
		{
			[Register ("getUseLastFrameForPreview", "()Z", "GetGetUseLastFrameForPreviewHandler")]
			get {
				if (id_getUseLastFrameForPreview == IntPtr.Zero)
					id_getUseLastFrameForPreview = JNIEnv.GetMethodID (class_ref, "getUseLastFrameForPreview", "()Z");
				// Virtual call for the exact type; a non-virtual call through ThresholdClass for
				// subclasses.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getUseLastFrameForPreview);
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseLastFrameForPreview", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of Build.
		/// </summary>
		static Delegate cb_build;
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// When Java calls build on a managed subclass, the managed Build runs and its
		/// ImageDecodeOptions is returned to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

		/// <summary>
		/// Cached ID of the Java build method, which takes no arguments and returns an
		/// ImageDecodeOptions object.
		/// </summary>
		static IntPtr id_build;
		[Register ("build", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;", "GetBuildHandler")]
		public virtual ImageDecodeOptions Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;");
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;"));
			// Build reads whatever the earlier Set* calls left on the Java object; since nothing
			// is held managed-side, the result reflects the Java state at the moment of the call.
			return global::Java.Lang.Object.GetObject<ImageDecodeOptions> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetBitmapConfig; it takes one object
		/// argument and returns an object.
		/// </summary>
		static Delegate cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_;
		static Delegate GetSetBitmapConfig_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_ == null)
				cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBitmapConfig_Landroid_graphics_Bitmap_Config_);
			return cb_setBitmapConfig_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Java passes the argument as a borrowed reference, so both the peer and the argument are
		/// wrapped with DoNotTransfer and the JNI references stay owned by Java.
		/// </summary>
		static IntPtr n_SetBitmapConfig_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBitmapConfig (bitmapConfig));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for setBitmapConfig, keyed by its full JNI signature.
		/// </summary>
		static IntPtr id_setBitmapConfig_Landroid_graphics_Bitmap_Config_;
		[Register ("setBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetBitmapConfig_Landroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetBitmapConfig (global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			if (id_setBitmapConfig_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_setBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "setBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			// Reserves one JValue slot on the stack for the single argument; it lives until this
			// method returns, which covers the JNI call that reads it.
			JValue* __args = stackalloc JValue [1];
			// The Bitmap.Config wrapper is packed into the JValue as its Java object reference.
			__args [0] = new JValue (bitmapConfig);
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBitmapConfig_Landroid_graphics_Bitmap_Config_, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			// Each setter returns a builder reference from Java, which is wrapped here so calls
			// can be chained, as in SetBitmapConfig(c).SetDecodeAllFrames(true).Build().
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetCustomImageDecoder.
		/// </summary>
		static Delegate cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
		static Delegate GetSetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler ()
		{
			if (cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == null)
				cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_);
			return cb_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
		}

		static IntPtr n_SetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customImageDecoder)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java decoder is wrapped as IImageDecoder, so a managed override
			// receives the interface type without taking ownership of the reference.
			var customImageDecoder = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (native_customImageDecoder, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCustomImageDecoder (customImageDecoder));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for setCustomImageDecoder, resolved from class_ref on first use.
		/// </summary>
		static IntPtr id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
		[Register ("setCustomImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler")]
		public virtual unsafe Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetCustomImageDecoder (global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder customImageDecoder)
		{
			if (id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == IntPtr.Zero)
				id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNIEnv.GetMethodID (class_ref, "setCustomImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The decoder is passed to Java as its object reference in the single argument slot.
			__args [0] = new JValue (customImageDecoder);
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setCustomImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			// Wraps the builder reference returned by Java, taking ownership of that local
			// reference.
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetDecodeAllFrames; its Func
		/// signature has a bool parameter for the Java boolean.
		/// </summary>
		static Delegate cb_setDecodeAllFrames_Z;
		static Delegate GetSetDecodeAllFrames_ZHandler ()
		{
			if (cb_setDecodeAllFrames_Z == null)
				cb_setDecodeAllFrames_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDecodeAllFrames_Z);
			return cb_setDecodeAllFrames_Z;
		}

		/// <summary>
		/// The boolean argument arrives as a plain bool, so only the peer needs a lookup before the
		/// managed setter runs.
		/// </summary>
		static IntPtr n_SetDecodeAllFrames_Z (IntPtr jnienv, IntPtr native__this, bool decodeAllFrames)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDecodeAllFrames (decodeAllFrames));
		}

		/// <summary>
		/// Cached method ID for setDecodeAllFrames with signature (Z) returning the builder.
		/// </summary>
		static IntPtr id_setDecodeAllFrames_Z;
		[Register ("setDecodeAllFrames", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetDecodeAllFrames_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetDecodeAllFrames (bool decodeAllFrames)
		{
			if (id_setDecodeAllFrames_Z == IntPtr.Zero)
				id_setDecodeAllFrames_Z = JNIEnv.GetMethodID (class_ref, "setDecodeAllFrames", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The C# bool goes into the JValue as a Java boolean, matching the Z in the method
			// signature.
			__args [0] = new JValue (decodeAllFrames);
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setDecodeAllFrames_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodeAllFrames", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetDecodePreviewFrame.
		/// </summary>
		static Delegate cb_setDecodePreviewFrame_Z;
		static Delegate GetSetDecodePreviewFrame_ZHandler ()
		{
			if (cb_setDecodePreviewFrame_Z == null)
				cb_setDecodePreviewFrame_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDecodePreviewFrame_Z);
			return cb_setDecodePreviewFrame_Z;
		}

		/// <summary>
		/// Runs the managed setter for a Java call and returns its builder as a new local handle.
		/// </summary>
		static IntPtr n_SetDecodePreviewFrame_Z (IntPtr jnienv, IntPtr native__this, bool decodePreviewFrame)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDecodePreviewFrame (decodePreviewFrame));
		}

		/// <summary>
		/// Cached method ID for setDecodePreviewFrame.
		/// </summary>
		static IntPtr id_setDecodePreviewFrame_Z;
		[Register ("setDecodePreviewFrame", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetDecodePreviewFrame_ZHandler")]
		public virtual unsafe Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetDecodePreviewFrame (bool decodePreviewFrame)
		{
			if (id_setDecodePreviewFrame_Z == IntPtr.Zero)
				id_setDecodePreviewFrame_Z = JNIEnv.GetMethodID (class_ref, "setDecodePreviewFrame", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decodePreviewFrame);
			IntPtr __ret;
			// Uses the same exact-type versus subclass dispatch as every other member; the
			// argument array is shared by both branches.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setDecodePreviewFrame_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodePreviewFrame", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetForceStaticImage.
		/// </summary>
		static Delegate cb_setForceStaticImage_Z;
		static Delegate GetSetForceStaticImage_ZHandler ()
		{
			if (cb_setForceStaticImage_Z == null)
				cb_setForceStaticImage_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetForceStaticImage_Z);
			return cb_setForceStaticImage_Z;
		}

		/// <summary>
		/// Bridges Java's setForceStaticImage to the managed setter; the flag arrives as a plain
		/// bool.
		/// </summary>
		static IntPtr n_SetForceStaticImage_Z (IntPtr jnienv, IntPtr native__this, bool forceStaticImage)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetForceStaticImage (forceStaticImage));
		}

		/// <summary>
		/// Cached method ID for setForceStaticImage.
		/// </summary>
		static IntPtr id_setForceStaticImage_Z;
		[Register ("setForceStaticImage", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetForceStaticImage_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetForceStaticImage (bool forceStaticImage)
		{
			if (id_setForceStaticImage_Z == IntPtr.Zero)
				id_setForceStaticImage_Z = JNIEnv.GetMethodID (class_ref, "setForceStaticImage", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (forceStaticImage);
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setForceStaticImage_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForceStaticImage", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			// Wraps the returned builder so the result can be chained like the other setters.
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetFrom.
		/// </summary>
		static Delegate cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		static Delegate GetSetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			if (cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		static IntPtr n_SetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as ImageDecodeOptions, the same type Build returns, so a
			// built result can be passed back into a builder.
			var options = global::Java.Lang.Object.GetObject<ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFrom (options));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for setFrom, taking an ImageDecodeOptions and returning the builder.
		/// </summary>
		static IntPtr id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		[Register ("setFrom", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public virtual unsafe Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetFrom (Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options)
		{
			if (id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "setFrom", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The options object is passed to Java as its reference. Which fields Java copies from
			// it is decided on the Java side, not here.
			__args [0] = new JValue (options);
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setFrom_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrom", "(Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetMinDecodeIntervalMs; its Func
		/// signature carries the int argument.
		/// </summary>
		static Delegate cb_setMinDecodeIntervalMs_I;
		static Delegate GetSetMinDecodeIntervalMs_IHandler ()
		{
			if (cb_setMinDecodeIntervalMs_I == null)
				cb_setMinDecodeIntervalMs_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMinDecodeIntervalMs_I);
			return cb_setMinDecodeIntervalMs_I;
		}

		/// <summary>
		/// The interval arrives as a plain int and is handed unchanged to the managed setter.
		/// </summary>
		static IntPtr n_SetMinDecodeIntervalMs_I (IntPtr jnienv, IntPtr native__this, int intervalMs)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMinDecodeIntervalMs (intervalMs));
		}

		/// <summary>
		/// Cached method ID for setMinDecodeIntervalMs with signature (I) returning the builder.
		/// </summary>
		static IntPtr id_setMinDecodeIntervalMs_I;
		[Register ("setMinDecodeIntervalMs", "(I)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetMinDecodeIntervalMs_IHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetMinDecodeIntervalMs (int intervalMs)
		{
			if (id_setMinDecodeIntervalMs_I == IntPtr.Zero)
				id_setMinDecodeIntervalMs_I = JNIEnv.GetMethodID (class_ref, "setMinDecodeIntervalMs", "(I)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intervalMs);
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setMinDecodeIntervalMs_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinDecodeIntervalMs", "(I)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of SetUseLastFrameForPreview.
		/// </summary>
		static Delegate cb_setUseLastFrameForPreview_Z;
		static Delegate GetSetUseLastFrameForPreview_ZHandler ()
		{
			if (cb_setUseLastFrameForPreview_Z == null)
				cb_setUseLastFrameForPreview_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUseLastFrameForPreview_Z);
			return cb_setUseLastFrameForPreview_Z;
		}

		/// <summary>
		/// Runs the managed setter for a Java call and returns the resulting builder as a local
		/// handle owned by Java.
		/// </summary>
		static IntPtr n_SetUseLastFrameForPreview_Z (IntPtr jnienv, IntPtr native__this, bool useLastFrameForPreview)
		{
			var __this = global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUseLastFrameForPreview (useLastFrameForPreview));
		}

		/// <summary>
		/// Cached method ID for setUseLastFrameForPreview.
		/// </summary>
		static IntPtr id_setUseLastFrameForPreview_Z;
		[Register ("setUseLastFrameForPreview", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;", "GetSetUseLastFrameForPreview_ZHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptionsBuilder SetUseLastFrameForPreview (bool useLastFrameForPreview)
		{
			if (id_setUseLastFrameForPreview_Z == IntPtr.Zero)
				id_setUseLastFrameForPreview_Z = JNIEnv.GetMethodID (class_ref, "setUseLastFrameForPreview", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (useLastFrameForPreview);
			IntPtr __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setUseLastFrameForPreview_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseLastFrameForPreview", "(Z)Lcom/facebook/imagepipeline/common/ImageDecodeOptionsBuilder;"), __args);
			// Wraps the builder Java returns, completing the chainable setter pattern shared by
			// all Set* methods.
			return global::Java.Lang.Object.GetObject<ImageDecodeOptionsBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}
}
