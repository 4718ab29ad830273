/*
 * Binds the Java DataSubscriber interface, which has no methods bound here, and supplies an
 * invoker that wraps Java subscriber objects. Handles pass through Validate before the base class
 * adopts them. The constructor keeps a global reference to the object's class, and Dispose deletes
 * that reference before disposing the base.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSubscriber']"
	[Register ("com/facebook/datasource/DataSubscriber", "", "Com.Facebook.Datasource.IDataSubscriberInvoker")]
	public interface IDataSubscriber : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/datasource/DataSubscriber", DoNotGenerateAcw=true)]
	internal partial class IDataSubscriberInvoker : global::Java.Lang.Object, global::Com.Facebook.Datasource.IDataSubscriber {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/datasource/DataSubscriber");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataSubscriberInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Goes through the runtime's peer lookup, so the returned object may be an invoker or an
		/// existing managed implementation of the interface.
		/// </summary>
		public static global::Com.Facebook.Datasource.IDataSubscriber GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSubscriber> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface, not an exact class, so any Java class implementing
			// DataSubscriber passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.datasource.DataSubscriber"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
