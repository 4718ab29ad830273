/*
 * Exposes the static Java method determineSampleSize to managed code. DetermineSampleSize passes
 * an image request and an encoded image across JNI and returns the Java method's int result
 * unchanged. The class handle and the method ID are resolved on first use and kept in static
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='DownsampleUtil']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/DownsampleUtil", DoNotGenerateAcw=true)]
	public class DownsampleUtil : Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/DownsampleUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DownsampleUtil); }
		}

		/// <summary>
		/// Wraps an existing Java object. No public constructor is exposed, because the only member
		/// is static.
		/// </summary>
		protected DownsampleUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_determineSampleSize_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='DownsampleUtil']/method[@name='determineSampleSize' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register ("determineSampleSize", "(Lcom/facebook/imagepipeline/request/ImageRequest;Lcom/facebook/imagepipeline/image/EncodedImage;)I", "")]
		public static unsafe int DetermineSampleSize (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// Looked up with GetStaticMethodID on the first call and reused after that. A static
			// call needs only class_ref, not an instance handle.
			if (id_determineSampleSize_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_determineSampleSize_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetStaticMethodID (class_ref, "determineSampleSize", "(Lcom/facebook/imagepipeline/request/ImageRequest;Lcom/facebook/imagepipeline/image/EncodedImage;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (encodedImage);
			// The int from the Java method is handed back without any conversion or range check.
			var __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_determineSampleSize_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			return __ret;
		}
	}
}
