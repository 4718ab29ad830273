/*
 * Makes the static size checks of the Java ThumbnailSizeChecker class usable from .NET.
 * GetAcceptableSize and the two IsImageBigEnough overloads each fetch their JNI static method ID
 * on first use and pack their arguments into a stack-allocated JValue array. Each returns the Java
 * result unchanged, and none of them needs an instance. The public constructor only creates and
 * wraps a Java instance, and the sealed class cannot be extended from managed code.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Producers {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/ThumbnailSizeChecker", DoNotGenerateAcw=true)]
	public sealed class ThumbnailSizeChecker : global::Java.Lang.Object {

		/// <summary>
		/// This is a const, so each calling assembly copies the value at its own compile time
		/// rather than reading the Java ACCEPTABLE_REQUESTED_TO_ACTUAL_SIZE_RATIO field at run
		/// time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ACCEPTABLE_REQUESTED_TO_ACTUAL_SIZE_RATIO")]
		public const float AcceptableRequestedToActualSizeRatio = 1.3333334f;

		/// <summary>
		/// Set by the first class_ref read and reused after that, so the class lookup happens only
		/// once.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/ThumbnailSizeChecker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ThumbnailSizeChecker); }
		}

		/// <summary>
		/// Internal, so only code inside this assembly can wrap an existing Java instance of this
		/// sealed class.
		/// </summary>
		internal ThumbnailSizeChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='ThumbnailSizeChecker']/constructor[@name='ThumbnailSizeChecker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ThumbnailSizeChecker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns without creating another
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ThumbnailSizeChecker)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is fetched on the first construction and kept for
			// later ones.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The local reference from StartCreateInstance passes to this object through
			// TransferLocalRef.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getAcceptableSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='ThumbnailSizeChecker']/method[@name='getAcceptableSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAcceptableSize", "(I)I", "")]
		public static unsafe int GetAcceptableSize (int size)
		{
			// The ID comes from GetStaticMethodID and the call goes to class_ref, not to an object
			// handle, so no ThumbnailSizeChecker instance is needed.
			if (id_getAcceptableSize_I == IntPtr.Zero)
				id_getAcceptableSize_I = JNIEnv.GetStaticMethodID (class_ref, "getAcceptableSize", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_getAcceptableSize_I, __args);
			return __rm;
		}

		static IntPtr id_isImageBigEnough_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='ThumbnailSizeChecker']/method[@name='isImageBigEnough' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='com.facebook.imagepipeline.common.ResizeOptions']]"
		[Register ("isImageBigEnough", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", "")]
		public static unsafe bool IsImageBigEnough (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions)
		{
			// The two IsImageBigEnough overloads have different JNI signatures, so each keeps its
			// own cached method ID; sharing one field would call the wrong Java overload.
			if (id_isImageBigEnough_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
				id_isImageBigEnough_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetStaticMethodID (class_ref, "isImageBigEnough", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z");
			JValue* __args = stackalloc JValue [2];
			// Both objects are passed to Java as references, in the order the signature gives: the
			// encoded image first, then the resize options.
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (resizeOptions);
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isImageBigEnough_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_ResizeOptions_, __args);
			return __rm;
		}

		static IntPtr id_isImageBigEnough_IILcom_facebook_imagepipeline_common_ResizeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='ThumbnailSizeChecker']/method[@name='isImageBigEnough' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.facebook.imagepipeline.common.ResizeOptions']]"
		[Register ("isImageBigEnough", "(IILcom/facebook/imagepipeline/common/ResizeOptions;)Z", "")]
		public static unsafe bool IsImageBigEnough (int width, int height, global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions)
		{
			if (id_isImageBigEnough_IILcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
				id_isImageBigEnough_IILcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetStaticMethodID (class_ref, "isImageBigEnough", "(IILcom/facebook/imagepipeline/common/ResizeOptions;)Z");
			// The arguments must follow the (IILcom/facebook/imagepipeline/common/ResizeOptions;)Z
			// signature: width, then height, then resizeOptions.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (resizeOptions);
			// The boolean from CallStaticBooleanMethod is returned as it is, with no further check
			// on the managed side.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isImageBigEnough_IILcom_facebook_imagepipeline_common_ResizeOptions_, __args);
			return __rm;
		}

	}
}
