/*
 * Lets .NET create the Java ImageRequestBuilder$BuilderException, a Java RuntimeException, and
 * wraps existing instances of it. The string constructor builds the Java object through JNI. For a
 * plain instance it uses this class's own Java constructor. For a managed subclass it instantiates
 * the Java class that matches the runtime type.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request {
public partial class ImageRequestBuilder : global::Java.Lang.Object {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder.BuilderException']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/ImageRequestBuilder$BuilderException", DoNotGenerateAcw=true)]
	public class BuilderException : global::Java.Lang.RuntimeException {

		/// <summary>
		/// Filled by FindClass the first time class_ref is read, then reused by later reads.
		/// </summary>
		internal new static IntPtr java_class_handle;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuilderException); }
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/request/ImageRequestBuilder$BuilderException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer says whether this wrapper takes
		/// ownership of the JNI reference.
		/// </summary>
		protected BuilderException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='ImageRequestBuilder.BuilderException']/constructor[@name='ImageRequestBuilder.BuilderException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BuilderException (string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// A managed subclass needs its own Java class instantiated, so construction goes
				// through the runtime type, not the cached constructor ID.
				if (GetType () != typeof (BuilderException)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Once the Java object is constructed it holds its own reference to the message.
				// The local string reference is therefore released here, even if construction
				// throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
}
