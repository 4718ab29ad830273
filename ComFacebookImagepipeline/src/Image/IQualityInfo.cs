/*
 * Binds a Java quality-info interface that declares no managed members, plus an invoker for Java
 * objects that implement it. The invoker validates the type before construction, keeps a global
 * reference to the object's runtime class, and releases it in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']"
	[Register ("com/facebook/imagepipeline/image/QualityInfo", "", "Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker")]
	public interface IQualityInfo : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/QualityInfo", DoNotGenerateAcw=true)]
	internal partial class IQualityInfoInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Image.IQualityInfo {
		/// <summary>
		/// The interface class, resolved at type initialization for Validate's instance-of test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/image/QualityInfo");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IQualityInfoInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Imagepipeline.Image.IQualityInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the interface raises InvalidCastException naming
			// both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.image.QualityInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Makes the class reference global so it stays valid after this call returns, then drops
		/// the local reference.
		/// </summary>
		public IQualityInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
