/*
 * Wraps an existing Java decoder-configuration object. Only the reference-adopting constructor is
 * bound, so managed code can receive one but cannot build one or read from it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Decoder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/class[@name='ImageDecoderConfig']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ImageDecoderConfig", DoNotGenerateAcw=true)]
	public class ImageDecoderConfig : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// On the first read this stores the found class in java_class_handle; after that
				// the cached handle is returned.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ImageDecoderConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDecoderConfig); }
		}

		protected ImageDecoderConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
