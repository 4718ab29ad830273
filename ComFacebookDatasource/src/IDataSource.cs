/*
 * Binds the Java DataSource interface without methods and provides the invoker used to wrap Java
 * DataSource objects. GetObject returns a managed peer for a handle. Constructing an invoker
 * validates the handle, then pins the object's runtime class with a global reference that Dispose
 * frees and clears.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.datasource']/interface[@name='DataSource']"
	[Register ("com/facebook/datasource/DataSource", "", "Com.Facebook.Datasource.IDataSourceInvoker")]
	public interface IDataSource : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/datasource/DataSource", DoNotGenerateAcw=true)]
	internal partial class IDataSourceInvoker : global::Java.Lang.Object, global::Com.Facebook.Datasource.IDataSource {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/datasource/DataSource");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataSourceInvoker); }
		}

		/// <summary>
		/// Zero until the constructor body runs and again after Dispose; ThresholdClass returns
		/// whatever it holds at the time.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Facebook.Datasource.IDataSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.datasource.DataSource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference outlives this constructor, while the temporary local one from
			// GetObjectClass is deleted right away.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
