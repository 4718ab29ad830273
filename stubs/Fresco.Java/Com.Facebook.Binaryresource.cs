// Stand-in for fbcore's com.facebook.binaryresource (Java): the resource types Fresco's disk storage binding names.
using System;
using Android.Runtime;

namespace Com.Facebook.Binaryresource {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.binaryresource']/interface[@name='BinaryResource']"
	[Register ("com/facebook/binaryresource/BinaryResource", "", "Com.Facebook.Binaryresource.IBinaryResourceInvoker")]
	public interface IBinaryResource : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/binaryresource/BinaryResource", DoNotGenerateAcw=true)]
	internal partial class IBinaryResourceInvoker : global::Java.Lang.Object, global::Com.Facebook.Binaryresource.IBinaryResource {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/binaryresource/BinaryResource");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBinaryResourceInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Binaryresource.IBinaryResource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.binaryresource.BinaryResource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBinaryResourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.binaryresource']/class[@name='FileBinaryResource']"
	[global::Android.Runtime.Register ("com/facebook/binaryresource/FileBinaryResource", DoNotGenerateAcw=true)]
	public class FileBinaryResource : global::Java.Lang.Object, global::Com.Facebook.Binaryresource.IBinaryResource {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/binaryresource/FileBinaryResource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileBinaryResource); }
		}

		protected FileBinaryResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
