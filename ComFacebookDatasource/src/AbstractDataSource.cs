/*
 * Binds the abstract Java AbstractDataSource class as an IDataSource. It adds an invoker subclass
 * so the runtime has a concrete type to instantiate when a Java object of this abstract class
 * arrives without a managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.datasource']/class[@name='AbstractDataSource']"
	[global::Android.Runtime.Register ("com/facebook/datasource/AbstractDataSource", DoNotGenerateAcw=true)]
	public abstract class AbstractDataSource : global::Java.Lang.Object, global::Com.Facebook.Datasource.IDataSource {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/datasource/AbstractDataSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractDataSource); }
		}

		protected AbstractDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/facebook/datasource/AbstractDataSource", DoNotGenerateAcw=true)]
	internal partial class AbstractDataSourceInvoker : AbstractDataSource {
		/// <summary>
		/// Concrete so that it can be instantiated; it passes the handle straight to the base
		/// without the instance check the interface invokers make.
		/// </summary>
		public AbstractDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker type, so the base class sees it as distinct from AbstractDataSource
		/// itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractDataSourceInvoker); }
		}
	}
}
