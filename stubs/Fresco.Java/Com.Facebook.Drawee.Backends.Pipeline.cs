// Stand-in for Fresco's drawee pipeline backend (Java): Fresco.initialize, which the app's photo viewer calls.
using System;
using Android.Runtime;

namespace Com.Facebook.Drawee.Backends.Pipeline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.drawee.backends.pipeline']/class[@name='Fresco']"
	[global::Android.Runtime.Register ("com/facebook/drawee/backends/pipeline/Fresco", DoNotGenerateAcw=true)]
	public class Fresco : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/drawee/backends/pipeline/Fresco", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Fresco); }
		}

		/// <summary>
		/// Fresco's Java class also has an initialize overload taking a pipeline config,
		/// getImagePipeline and shutDown; this stub binds only initialize(Context).
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_;
		[Register ("initialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context)
		{
			if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_content_Context_, __args);
		}
	}
}
