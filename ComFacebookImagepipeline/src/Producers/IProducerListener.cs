/*
 * Binds the Java ProducerListener interface, which declares no members here, and supplies the
 * invoker that wraps a Java object implementing it. The invoker checks the Java type on
 * construction, holds a global reference to the object's own class for ThresholdClass, and drops
 * that reference on Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='ProducerListener']"
	[Register ("com/facebook/imagepipeline/producers/ProducerListener", "", "Com.Facebook.Imagepipeline.Producers.IProducerListenerInvoker")]
	public interface IProducerListener : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/ProducerListener", DoNotGenerateAcw=true)]
	internal partial class IProducerListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducerListener {
		/// <summary>
		/// Resolved once at type initialization and used only by the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/producers/ProducerListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProducerListenerInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Imagepipeline.Producers.IProducerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before the wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.producers.ProducerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete lets a repeated Dispose skip it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProducerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that outlives this call, and
			// the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
