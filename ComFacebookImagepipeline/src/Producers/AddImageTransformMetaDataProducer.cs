/*
 * Wraps a Java image-pipeline producer so .NET code can build one around an input producer and
 * start it, and so Java can call back into .NET overrides of it. Construction creates the Java
 * peer through JNI, and ProduceResults forwards a consumer and a context to the Java
 * produceResults method. When Java calls produceResults on a .NET subclass, the registered handler
 * turns the raw JNI handles back into managed objects and calls the virtual method. Class and
 * method IDs are looked up on first use and kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	/// <java-name>
	/// com/facebook/imagepipeline/producers/AddImageTransformMetaDataProducer
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/AddImageTransformMetaDataProducer", DoNotGenerateAcw=true)]
	public class AddImageTransformMetaDataProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer
	{
		/// <summary>
		/// Holds the Java class reference; FindClass fills it through the ref parameter on first
		/// use, so later reads skip the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/AddImageTransformMetaDataProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the call paths below tell an instance of exactly
		/// this class from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AddImageTransformMetaDataProducer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference or only borrows it.
		/// </summary>
		protected AddImageTransformMetaDataProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Producer_;

		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe AddImageTransformMetaDataProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __signature = "(Lcom/facebook/imagepipeline/producers/Producer;)V";

			// The handle is already set when a subclass has created the Java object itself, so a
			// second Java object must not be made here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (inputProducer);
			// A managed subclass has its own Java peer class, so creation goes by the runtime type
			// instead of this class's cached constructor ID.
			if (GetType () != typeof (AddImageTransformMetaDataProducer)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), __signature, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __signature, __args);
				return;
			}

			// The constructor ID is looked up once and reused by every later construction of this
			// exact class.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", __signature);
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;

		/// <summary>
		/// Named in the Register attribute on ProduceResults; Java reaches managed overrides
		/// through it, and the delegate is built once and reused.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			// DoNotTransfer leaves the JNI references with the caller; the wrappers only borrow
			// them for this call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.AddImageTransformMetaDataProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;

		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);

			// For an exact instance a virtual call is fine; for a subclass it would reach the
			// override again through the handler and recurse, so the nonvirtual call pins this
			// class's Java method.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			// JavaCast turns the consumer into a managed wrapper typed as IConsumer before
			// forwarding; the context is passed on unchanged.
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}
	}
}
