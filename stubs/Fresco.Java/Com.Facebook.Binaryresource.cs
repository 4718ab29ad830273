// Stand-in for fbcore's com.facebook.binaryresource (Java): the resource types Fresco's disk storage binding names.
using System;
using Android.Runtime;

namespace Com.Facebook.Binaryresource {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.binaryresource']/interface[@name='BinaryResource']"
	[Register ("com/facebook/binaryresource/BinaryResource", "", "Com.Facebook.Binaryresource.IBinaryResourceInvoker")]
	public interface IBinaryResource : IJavaObject, IDisposable {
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
	}
}
