/*
 * Mirrors the Java MediaVariations class and its nested Builder and Variant classes as managed
 * wrappers. Each of the three keeps its own cached Java class reference and threshold data. Each
 * exposes only a protected handle-adopting constructor, so managed code can wrap or subclass
 * existing Java instances but cannot construct new ones through these types.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='MediaVariations']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/MediaVariations", DoNotGenerateAcw=true)]
	public class MediaVariations : global::Java.Lang.Object {
		/// <summary>
		/// Separate from the nested classes' fields of the same name; each type resolves and caches
		/// only its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/request/MediaVariations", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaVariations); }
		}

		protected MediaVariations (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='MediaVariations.Builder']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/MediaVariations$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Declared new so it hides the outer class's class_ref; the $ in the name is how JNI
			/// spells a nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/request/MediaVariations$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='MediaVariations.Variant']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/MediaVariations$Variant", DoNotGenerateAcw=true)]
		public class Variant : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Same lazy caching as the outer class, but for Variant, stored in Variant's own
			/// java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/request/MediaVariations$Variant", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Variant); }
			}

			protected Variant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
