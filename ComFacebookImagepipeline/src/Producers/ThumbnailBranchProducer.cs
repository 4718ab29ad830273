/*
 * Makes the Java ThumbnailBranchProducer usable from .NET as an IProducer. The constructor copies
 * the managed array of thumbnail producers into a Java array and creates the Java instance that
 * this object wraps. ProduceResults passes a consumer and producer context to the Java
 * produceResults. Calls that start in Java enter through the connector handler and
 * n_ProduceResults, which wrap the raw handles and call the virtual ProduceResults, so a managed
 * subclass can override it. JNI class and method IDs are looked up on first use and then reused
 * from static fields.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Facebook.Imagepipeline.Producers {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/ThumbnailBranchProducer", DoNotGenerateAcw=true)]
	public class ThumbnailBranchProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {


		/// <summary>
		/// Set by the first class_ref read; JNIEnv.FindClass reuses it after that instead of
		/// looking the class up again.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/ThumbnailBranchProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ProduceResults compares GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual Java call, and uses ThresholdClass as the class for the nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ThumbnailBranchProducer); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected ThumbnailBranchProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='ThumbnailBranchProducer']/constructor[@name='ThumbnailBranchProducer' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.producers.ThumbnailProducer[]']]"
		[Register (".ctor", "([Lcom/facebook/imagepipeline/producers/ThumbnailProducer;)V", "")]
		public unsafe ThumbnailBranchProducer (params IThumbnailProducer[] thumbnailProducers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for example when Java created
			// the object first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// With params, calling with no arguments gives an empty array rather than null; the
			// elements go into a new Java array that becomes the single constructor argument.
			IntPtr native_thumbnailProducers = JNIEnv.NewArray (thumbnailProducers);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_thumbnailProducers);
				// A managed subclass has its own Java peer type, so the instance is created from
				// GetType() by signature rather than from this class's cached constructor ID.
				if (GetType () != typeof (ThumbnailBranchProducer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([Lcom/facebook/imagepipeline/producers/ThumbnailProducer;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([Lcom/facebook/imagepipeline/producers/ThumbnailProducer;)V", __args);
					return;
				}

				// The constructor ID is fetched on the first construction of this exact type and
				// reused by later ones.
				if (id_ctor_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_ == IntPtr.Zero)
					id_ctor_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/facebook/imagepipeline/producers/ThumbnailProducer;)V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this object, which keeps its own reference and releases the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_facebook_imagepipeline_producers_ThumbnailProducer_, __args);
			} finally {
				// Runs after success or an exception. CopyArray writes the Java array's elements
				// back into the managed array, and DeleteLocalRef frees the temporary Java array;
				// both are skipped when the managed array is null.
				if (thumbnailProducers != null) {
					JNIEnv.CopyArray (native_thumbnailProducers, thumbnailProducers);
					JNIEnv.DeleteLocalRef (native_thumbnailProducers);
				}
			}
		}

		/// <summary>
		/// Created once by the handler below; the static field keeps the delegate alive for as long
		/// as Java may call it.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		/// <summary>
		/// Named as the connector in the Register attribute on ProduceResults; the runtime calls it
		/// to get the callback it binds to the Java produceResults method.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Entry point for calls from Java. Each handle is wrapped with DoNotTransfer, so the
		/// references Java passed in stay with the caller; the virtual ProduceResults then runs,
		/// including any managed override.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			global::Com.Facebook.Imagepipeline.Producers.ThumbnailBranchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ThumbnailBranchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext context = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='ThumbnailBranchProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer&lt;com.facebook.common.references.CloseableReference&lt;com.facebook.imagepipeline.image.CloseableImage&gt;&gt;'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);
			// For exactly this type, a normal virtual Java call is made. For a subclass, a
			// nonvirtual call runs this class's Java method; a virtual call would come back
			// through n_ProduceResults into the override and recurse. The subclass branch looks up
			// its method ID again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			// JavaCast gives p0 an IConsumer wrapper of the right type before the call goes on to
			// the public virtual method.
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}
}
