/*
 * Exposes a Java image-pipeline adapter class to managed code as an abstract data source. A
 * managed instance either wraps an existing Java object through the handle constructor or creates
 * a new Java object from a producer, a settable producer context and a request listener. Calls run
 * both ways: the managed OnNewResultImpl forwards a result and a status to Java, and Java calls to
 * onNewResultImpl reach managed overrides through a cached native callback delegate. The class
 * reference and method IDs are looked up once and kept in static fields shared by every instance.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace Com.Facebook.Imagepipeline.Datasource {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='AbstractProducerToDataSourceAdapter']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/datasource/AbstractProducerToDataSourceAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public abstract class AbstractProducerToDataSourceAdapter : global::Com.Facebook.Datasource.AbstractDataSource {
		// Cached JNI class reference, filled on the first read of class_ref and reused afterwards.
		internal static new IntPtr java_class_handle;
		// FindClass resolves the Java class only while java_class_handle is still zero and stores
		// the result there, so later reads skip the lookup.
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/datasource/AbstractProducerToDataSourceAdapter", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType together decide how OnNewResultImpl calls Java: when
		// the runtime type equals ThresholdType the call is virtual, otherwise it is made
		// nonvirtually against ThresholdClass so a managed override that calls the base does not
		// loop back into itself.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractProducerToDataSourceAdapter); }
		}

		// Wraps a Java object that already exists; transfer states whether this peer takes over
		// the given reference.
		protected AbstractProducerToDataSourceAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='AbstractProducerToDataSourceAdapter']/constructor[@name='AbstractProducerToDataSourceAdapter' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.producers.Producer'] and parameter[2][@type='com.facebook.imagepipeline.producers.SettableProducerContext'] and parameter[3][@type='com.facebook.imagepipeline.listener.RequestListener']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/SettableProducerContext;Lcom/facebook/imagepipeline/listener/RequestListener;)V", "")]
		protected unsafe AbstractProducerToDataSourceAdapter (global::Com.Facebook.Imagepipeline.Producers.IProducer producer, global::Com.Facebook.Imagepipeline.Producers.SettableProducerContext settableProducerContext, global::Com.Facebook.Imagepipeline.Listener.IRequestListener requestListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and this peer is being
			// attached to it, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/SettableProducerContext;Lcom/facebook/imagepipeline/listener/RequestListener;)V";
			// The three arguments live on the stack only for the duration of the create calls
			// below.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (producer);
			__args [1] = new JValue (settableProducerContext);
			__args [2] = new JValue (requestListener);
			// For a managed subclass the Java instance is created from the subclass's own
			// registered type, so Java-side calls reach its overrides; the object is allocated and
			// its handle set before FinishCreateInstance runs the Java constructor, so callbacks
			// made during construction can find this peer.
			if (GetType () != typeof (AbstractProducerToDataSourceAdapter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor method ID is resolved once and kept in the static field for later
			// constructions.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/SettableProducerContext;Lcom/facebook/imagepipeline/listener/RequestListener;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_, __args);
		}

		// Delegate handed to the runtime when Java's onNewResultImpl is bound to managed code; it
		// is built on first request and then reused.
		static Delegate cb_onNewResultImpl_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetOnNewResultImpl_Ljava_lang_Object_IHandler ()
		{
			if (cb_onNewResultImpl_Ljava_lang_Object_I == null)
				cb_onNewResultImpl_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnNewResultImpl_Ljava_lang_Object_I);
			return cb_onNewResultImpl_Ljava_lang_Object_I;
		}

		// Entry point for Java calls: both references are borrowed (DoNotTransfer), so the Java
		// caller keeps ownership, and the call is dispatched virtually so a managed override
		// receives it; a zero result reference yields a null result object.
		static void n_OnNewResultImpl_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_result, int status)
		{
			global::Com.Facebook.Imagepipeline.Datasource.AbstractProducerToDataSourceAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.AbstractProducerToDataSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResultImpl (result, status);
		}
#pragma warning restore 0169

		static IntPtr id_onNewResultImpl_Ljava_lang_Object_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='AbstractProducerToDataSourceAdapter']/method[@name='onNewResultImpl' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onNewResultImpl", "(Ljava/lang/Object;I)V", "GetOnNewResultImpl_Ljava_lang_Object_IHandler")]
		protected virtual unsafe void OnNewResultImpl (global::Java.Lang.Object result, int status)
		{
			// The method ID is looked up on first use and cached for every instance.
			if (id_onNewResultImpl_Ljava_lang_Object_I == IntPtr.Zero)
				id_onNewResultImpl_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Ljava/lang/Object;I)V");
			// Creates a local reference for the result; the finally block releases it even when
			// the Java call throws, so repeated calls do not fill the JNI local reference table.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_result);
				__args [1] = new JValue (status);
				// Example: a managed subclass that overrides OnNewResultImpl and calls base has a
				// runtime type different from ThresholdType, so the nonvirtual path runs the Java
				// class's own method instead of dispatching back to the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onNewResultImpl_Ljava_lang_Object_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Ljava/lang/Object;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
			}
		}

	}

	/// <summary>
	/// Concrete type that lets a Java instance of this abstract class be wrapped by handle alone.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/datasource/AbstractProducerToDataSourceAdapter", DoNotGenerateAcw=true)]
	internal class AbstractProducerToDataSourceAdapterInvoker : AbstractProducerToDataSourceAdapter {

		public AbstractProducerToDataSourceAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Matching its own type makes inherited calls take the virtual branch, so the Java
		/// object's class supplies the behaviour.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractProducerToDataSourceAdapterInvoker); }
		}

	}
}
