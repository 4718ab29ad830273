/*
 * Gives a Java request-listener interface a managed type with no bound methods and an invoker that
 * wraps Java objects implementing it. The invoker rejects objects of the wrong type, pins the
 * object's runtime class as a global reference, and frees that reference in Dispose before the
 * base releases the handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.listener']/interface[@name='RequestListener']"
	[Register ("com/facebook/imagepipeline/listener/RequestListener", "", "Com.Facebook.Imagepipeline.Listener.IRequestListenerInvoker")]
	public interface IRequestListener : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/listener/RequestListener", DoNotGenerateAcw=true)]
	internal partial class IRequestListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Listener.IRequestListener {
		/// <summary>
		/// Found once at type initialization; used only to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/listener/RequestListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestListenerInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the existing wrapper when there is one, otherwise a new one; transfer governs
		/// reference ownership.
		/// </summary>
		public static global::Com.Facebook.Imagepipeline.Listener.IRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.listener.RequestListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed and zeroed before the base disposes, so repeated
		/// disposal stays harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
