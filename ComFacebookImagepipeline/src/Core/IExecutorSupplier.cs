/*
 * Gives a Java executor-supplier interface a managed type with no bound methods, plus an invoker
 * for Java objects that implement it. Building the invoker checks the object's type and keeps a
 * global reference to its runtime class. Disposing the invoker frees that reference and then the
 * object handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='ExecutorSupplier']"
	[Register ("com/facebook/imagepipeline/core/ExecutorSupplier", "", "Com.Facebook.Imagepipeline.Core.IExecutorSupplierInvoker")]
	public interface IExecutorSupplier : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ExecutorSupplier", DoNotGenerateAcw=true)]
	internal partial class IExecutorSupplierInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier {
		/// <summary>
		/// Looked up at type initialization; Validate tests incoming handles against this interface
		/// class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/core/ExecutorSupplier");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExecutorSupplierInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is rejected here, and the
			// message names both the actual and the expected Java type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.core.ExecutorSupplier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check prevents deleting a reference that was never created or was already freed.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class is fetched as a local reference, made global so it outlives this JNI
		/// call, and the local copy is deleted straight away.
		/// </summary>
		public IExecutorSupplierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
