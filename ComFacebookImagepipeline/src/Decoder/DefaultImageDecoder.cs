/*
 * Wraps a Java decoder class so .NET code can construct it and call its five decoding methods, and
 * so Java can call back into managed overrides of those methods. Each managed method packs its
 * arguments into a stack-allocated JValue array. It then looks up a JNI method ID against the
 * class reference from class_ref, caches it, invokes the Java method and wraps the returned
 * reference as a managed object. In the other direction, each Get…Handler supplies a cached
 * delegate to an n_ method, which unwraps the Java arguments, calls the virtual managed method and
 * hands the result back as a local reference. ThresholdType and ThresholdClass decide whether a
 * call dispatches virtually or goes straight to this class's Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Decoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/DefaultImageDecoder", DoNotGenerateAcw=true)]
	public class DefaultImageDecoder : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder {
		/// <summary>
		/// Holds the JNI class reference after the first lookup. It starts as zero, and class_ref
		/// passes it by ref so the lookup fills it once and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class resolves against this reference, as does the
		/// non-subclass constructor path, so it must name the Java class whose method signatures
		/// are spelled out below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass stores the found class in java_class_handle on the first call and
				// returns the stored handle afterwards, so only the first access performs the
				// lookup.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/DefaultImageDecoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the non-virtual branch of each decode method, passed to both GetMethodID and
		/// CallNonvirtualObjectMethod, so that a managed subclass reaches this class's own Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each decode method compares GetType() against this value. Equal means a plain instance,
		/// which takes normal virtual dispatch; anything else means a managed subclass, which takes
		/// the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultImageDecoder); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one.
		/// GetObject&lt;DefaultImageDecoder&gt; in the n_ callbacks needs it to build a managed
		/// peer for a Java instance not yet known to managed code. transfer says whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		protected DefaultImageDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the three-argument Java constructor. It stays zero until the
		/// first plain, non-subclass construction looks it up.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']/constructor[@name='DefaultImageDecoder' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.decoder.ImageDecoder'] and parameter[2][@type='com.facebook.imagepipeline.decoder.ImageDecoder'] and parameter[3][@type='com.facebook.imagepipeline.platform.PlatformDecoder']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V", "")]
		public unsafe DefaultImageDecoder (global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder animatedGifDecoder, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder animatedWebPDecoder, global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder platformDecoder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this object, so the method
			// returns at once instead of creating a second Java instance that would never be
			// linked to it.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots, one per constructor argument. Stack memory is enough because the Java
			// constructor has finished before this method returns.
			JValue* __args = stackalloc JValue [3];
			// Each JValue carries the argument's JNI reference. The slot order must match the
			// parameter order in the signature string: GIF decoder, WebP decoder, platform
			// decoder.
			__args [0] = new JValue (animatedGifDecoder);
			__args [1] = new JValue (animatedWebPDecoder);
			__args [2] = new JValue (platformDecoder);
			// For a managed subclass, the Java object is created from the subclass type rather
			// than from class_ref. The Java instance is then of the subclass's own Java class, so
			// its overridden methods can route back into managed code.
			if (GetType () != typeof (DefaultImageDecoder)) {
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so the
				// managed peer is registered with the new object before the Java constructor body
				// executes. A callback made from inside that constructor can then find this
				// instance. TransferLocalRef hands the returned local reference to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Finish takes the signature string rather than a cached method ID because this
				// path resolves the class from GetType(), not from class_ref.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V", __args);
				// Returning here skips the method-ID lookup below, which applies only to this
				// exact class.
				return;
			}

			// The ID is looked up once and kept in the static field for every later plain
			// construction. The signature string must stay identical to the one in the Register
			// attribute above.
			if (id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor, with the same argument array, on the object that
			// SetHandle just attached.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_, __args);
		}

		/// <summary>
		/// Cached JNI method ID of the four-argument constructor, which adds a map from image
		/// format to decoder. It is filled lazily in the same way as the three-argument ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_Ljava_util_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']/constructor[@name='DefaultImageDecoder' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.decoder.ImageDecoder'] and parameter[2][@type='com.facebook.imagepipeline.decoder.ImageDecoder'] and parameter[3][@type='com.facebook.imagepipeline.platform.PlatformDecoder'] and parameter[4][@type='java.util.Map&lt;com.facebook.imageformat.ImageFormat, com.facebook.imagepipeline.decoder.ImageDecoder&gt;']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;Ljava/util/Map;)V", "")]
		public unsafe DefaultImageDecoder (global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder animatedGifDecoder, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder animatedWebPDecoder, global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder platformDecoder, global::System.Collections.Generic.IDictionary<global::Com.Facebook.Imageformat.ImageFormat, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> customDecoders)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the three-argument constructor. When a peer is already
			// attached, the map conversion below is skipped as well.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the IDictionary into a local JNI reference to a Java map, carried by the
			// fourth JValue. This method owns that local reference and must release it, which is
			// why the code that uses it sits in a try block.
			IntPtr native_customDecoders = global::Android.Runtime.JavaDictionary<global::Com.Facebook.Imageformat.ImageFormat, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder>.ToLocalJniHandle (customDecoders);
			// The try covers every use of native_customDecoders, so the local reference is deleted
			// on each exit: the subclass return, the normal end, and any exception thrown by the
			// JNI calls.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (animatedGifDecoder);
				__args [1] = new JValue (animatedWebPDecoder);
				__args [2] = new JValue (platformDecoder);
				__args [3] = new JValue (native_customDecoders);
				// Subclass path as in the three-argument constructor, with the Java map passed as
				// the fourth argument.
				if (GetType () != typeof (DefaultImageDecoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;Ljava/util/Map;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;Ljava/util/Map;)V", __args);
					return;
				}

				// This lookup uses the four-argument signature and its own field. Swapping the two
				// cached IDs would invoke a constructor with the wrong argument count.
				if (id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/decoder/ImageDecoder;Lcom/facebook/imagepipeline/platform/PlatformDecoder;Ljava/util/Map;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_Ljava_util_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Lcom_facebook_imagepipeline_platform_PlatformDecoder_Ljava_util_Map_, __args);
			} finally {
				// Releases only the local reference made from customDecoders. The managed
				// dictionary itself is not touched here.
				JNIEnv.DeleteLocalRef (native_customDecoders);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed decode callback. It is built once and kept in a static
		/// field so it stays reachable while native code may call it.
		/// </summary>
		static Delegate cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of Decode's Register attribute. The runtime calls it when
		/// binding the Java method decode for a managed subclass. After the first call it returns
		/// the same delegate each time.
		/// </summary>
		static Delegate GetDecode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Decode… so that exceptions thrown in managed
			// code are handled at the boundary rather than unwinding through Java frames. The Func
			// type arguments follow JNI order: environment, this, encoded image, length, quality
			// info, options; the last one is the returned reference.
			if (cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Entry point Java reaches when decode runs on an instance of a managed subclass. Every
		/// incoming reference belongs to the Java caller, so each is unwrapped with DoNotTransfer,
		/// and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_Decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			// Finds or creates the managed peer for the Java object, so the virtual call below
			// reaches the subclass's override, if it has one.
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed Decode. If an override calls base.Decode, that call takes
			// the non-virtual branch to the Java implementation without re-entering this callback.
			// ToLocalJniHandle turns the managed result into the reference Java receives.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Decode (encodedImage, length, qualityInfo, options));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for decode, looked up against class_ref on first use by the virtual
		/// branch.
		/// </summary>
		static IntPtr id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']/method[@name='decode' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='int'] and parameter[3][@type='com.facebook.imagepipeline.image.QualityInfo'] and parameter[4][@type='com.facebook.imagepipeline.common.ImageDecodeOptions']]"
		[Register ("decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableImage Decode (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options)
		{
			// The lookup repeats on each call until one succeeds; after that the stored ID is
			// reused.
			if (id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			// Four arguments in Java signature order: encoded image, length, quality info,
			// options.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			// length goes in as a JNI int with no range check, so any value, negative included,
			// reaches Java as given.
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage __ret;
			// A plain instance makes a virtual call through the cached ID, and Java picks the
			// method. A subclass uses CallNonvirtualObjectMethod to target this class's Java
			// method directly. A virtual call there would land in the subclass's Java override and
			// come back through n_Decode, so an override calling base would loop without end. That
			// branch looks up its method ID on every call rather than caching it. In both branches
			// TransferLocalRef lets the returned wrapper own the result reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decode_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the decodeAnimatedWebp callback. It has the same Func shape as the
		/// decode delegate because the two Java signatures match.
		/// </summary>
		static Delegate cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from DecodeAnimatedWebp's Register attribute. This method name must
		/// stay in step with that string, or the runtime cannot bind the callback.
		/// </summary>
		static Delegate GetDecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			if (cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_DecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Unwraps the Java arguments without taking ownership and dispatches to the virtual
		/// DecodeAnimatedWebp, so a managed override sees the call.
		/// </summary>
		static IntPtr n_DecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// The int length passes through unchanged; only object references need unwrapping on
			// the way in, and only the result needs converting on the way out.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.DecodeAnimatedWebp (encodedImage, length, qualityInfo, options));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decodeAnimatedWebp. It is kept apart from the decode ID because a JNI
		/// method ID belongs to one name-and-signature pair.
		/// </summary>
		static IntPtr id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']/method[@name='decodeAnimatedWebp' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='int'] and parameter[3][@type='com.facebook.imagepipeline.image.QualityInfo'] and parameter[4][@type='com.facebook.imagepipeline.common.ImageDecodeOptions']]"
		[Register ("decodeAnimatedWebp", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableImage DecodeAnimatedWebp (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options)
		{
			// Same lazy lookup as in Decode, keyed on the name decodeAnimatedWebp with the same
			// parameter and return types.
			if (id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeAnimatedWebp", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage __ret;
			// Virtual call for a plain instance, non-virtual call against ThresholdClass for a
			// subclass, as in Decode. The result is wrapped as CloseableImage.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeAnimatedWebp_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeAnimatedWebp", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for decodeGif. It is created on the first request and kept alive
		/// by this static field.
		/// </summary>
		static Delegate cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in DecodeGif's Register attribute. It returns the cached delegate,
		/// creating it only on the first call.
		/// </summary>
		static Delegate GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			if (cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Java-to-managed bridge for decodeGif. It mirrors n_Decode and differs only in the
		/// managed method it calls.
		/// </summary>
		static IntPtr n_DecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a fresh local reference produced by
			// ToLocalJniHandle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.DecodeGif (encodedImage, length, qualityInfo, options));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for decodeGif, filled on the first virtual-branch call.
		/// </summary>
		static IntPtr id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']/method[@name='decodeGif' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='int'] and parameter[3][@type='com.facebook.imagepipeline.image.QualityInfo'] and parameter[4][@type='com.facebook.imagepipeline.common.ImageDecodeOptions']]"
		[Register ("decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;", "GetDecodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableImage DecodeGif (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options)
		{
			// The signature here must match the Register attribute exactly; otherwise the lookup
			// fails on the first call.
			if (id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage __ret;
			// Same dispatch choice as in Decode. The returned reference is owned by the new
			// CloseableImage wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallObjectMethod  (Handle, id_decodeGif_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeGif", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableImage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for decodeJpeg, filled on first request by the handler below.
		/// </summary>
		static Delegate cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in DecodeJpeg's Register attribute. It returns one shared delegate for
		/// every registration.
		/// </summary>
		static Delegate GetDecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			if (cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_DecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Unwraps the arguments for decodeJpeg. The managed return type is CloseableStaticBitmap,
		/// narrower than the CloseableImage returned by the other four-argument methods, and it is
		/// converted back to a local reference in the same way.
		/// </summary>
		static IntPtr n_DecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int length, IntPtr native_qualityInfo, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (native_qualityInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual DecodeJpeg, so a managed override runs before the result
			// returns to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.DecodeJpeg (encodedImage, length, qualityInfo, options));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decodeJpeg. Its JNI signature ends in CloseableStaticBitmap, so it differs
		/// from the other decode methods in return type as well as name.
		/// </summary>
		static IntPtr id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']/method[@name='decodeJpeg' and count(parameter)=4 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='int'] and parameter[3][@type='com.facebook.imagepipeline.image.QualityInfo'] and parameter[4][@type='com.facebook.imagepipeline.common.ImageDecodeOptions']]"
		[Register ("decodeJpeg", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;", "GetDecodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap DecodeJpeg (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, int length, global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options)
		{
			// The lookup string must keep the CloseableStaticBitmap return type; JNI matches on
			// the full signature, not just the name.
			if (id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeJpeg", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (length);
			__args [2] = new JValue (qualityInfo);
			__args [3] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __ret;
			// Both branches wrap the result as CloseableStaticBitmap, matching the declared Java
			// return type.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeJpeg_Lcom_facebook_imagepipeline_image_EncodedImage_ILcom_facebook_imagepipeline_image_QualityInfo_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJpeg", "(Lcom/facebook/imagepipeline/image/EncodedImage;ILcom/facebook/imagepipeline/image/QualityInfo;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for decodeStaticImage, the only decode method here with two
		/// parameters.
		/// </summary>
		static Delegate cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in DecodeStaticImage's Register attribute. It returns the single cached
		/// delegate.
		/// </summary>
		static Delegate GetDecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler ()
		{
			// The Func here has five type arguments rather than seven: environment, this, encoded
			// image, options, and the returned reference. This Java method takes neither length
			// nor quality info.
			if (cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == null)
				cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_);
			return cb_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		}

		/// <summary>
		/// Unwraps only the encoded image and the options, both without taking ownership, then
		/// calls the virtual managed method.
		/// </summary>
		static IntPtr n_DecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_options)
		{
			global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.DefaultImageDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual DecodeStaticImage and returns its CloseableStaticBitmap to
			// Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.DecodeStaticImage (encodedImage, options));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decodeStaticImage, looked up against the two-parameter signature on first
		/// use.
		/// </summary>
		static IntPtr id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='DefaultImageDecoder']/method[@name='decodeStaticImage' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='com.facebook.imagepipeline.common.ImageDecodeOptions']]"
		[Register ("decodeStaticImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;", "GetDecodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_Handler")]
		public unsafe virtual global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap DecodeStaticImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Com.Facebook.Imagepipeline.Common.ImageDecodeOptions options)
		{
			// Lazy lookup as in the other decode methods, using the two-argument signature
			// returning CloseableStaticBitmap.
			if (id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ == IntPtr.Zero)
				id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_ = JNIEnv.GetMethodID (class_ref, "decodeStaticImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;");
			// Two slots, matching the two-parameter signature: encoded image first, then options.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (options);
			global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __ret;
			// Same virtual versus non-virtual choice as the other decode methods, with the result
			// wrapped as CloseableStaticBitmap.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeStaticImage_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ImageDecodeOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeStaticImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ImageDecodeOptions;)Lcom/facebook/imagepipeline/image/CloseableStaticBitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
