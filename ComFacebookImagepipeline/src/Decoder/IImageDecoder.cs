/*
 * Binds a Java image-decoder interface that declares no managed members, plus an invoker that
 * wraps Java objects implementing it. Validate runs before the base constructor, the constructor
 * keeps a global reference to the object's runtime class, and Dispose frees it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Decoder {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.decoder']/interface[@name='ImageDecoder']"
	[Register ("com/facebook/imagepipeline/decoder/ImageDecoder", "", "Com.Facebook.Imagepipeline.Decoder.IImageDecoderInvoker")]
	public interface IImageDecoder : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ImageDecoder", DoNotGenerateAcw=true)]
	internal partial class IImageDecoderInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder {
		/// <summary>
		/// The interface class, found once at type initialization and used only for the instance-of
		/// check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ImageDecoder");

		/// <summary>
		/// Returns the per-instance runtime class, not the interface, so dispatch follows the
		/// wrapped object's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImageDecoderInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.decoder.ImageDecoder"));
			return handle;
		}

		/// <summary>
		/// Clears the global class reference and zeroes it, so a second call does nothing, and then
		/// lets the base dispose the handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is made global and then released, so only one reference
		/// remains for Dispose to free.
		/// </summary>
		public IImageDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
