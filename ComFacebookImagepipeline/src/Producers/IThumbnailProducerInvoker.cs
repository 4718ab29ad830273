/*
 * Lets managed code call a Java object that implements the ThumbnailProducer interface as an
 * IThumbnailProducer, and routes calls made from Java back into a managed implementation. Outbound
 * calls (CanProvideImageForSize, ProduceResults) look up a JNI method ID once against the wrapped
 * object's own class and invoke it through JNIEnv. Inbound calls arrive at the static n_ methods,
 * which rebuild the managed peer and arguments from raw handles before calling the interface
 * method. The constructor validates the handle and holds the object's class as a global reference,
 * which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/ThumbnailProducer", DoNotGenerateAcw=true)]
	internal partial class IThumbnailProducerInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface. Every
		/// method ID of this instance is resolved against it, so it must stay valid until Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IThumbnailProducerInvoker); }
		}

		/// <summary>
		/// Resolves a raw handle to an IThumbnailProducer through the shared Java.Lang.Object
		/// lookup, with the caller choosing who owns the handle.
		/// </summary>
		public static new IThumbnailProducer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor keeps the handle. A handle whose object does not
		/// implement the Java interface therefore fails at once with an InvalidCastException naming
		/// both types, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.producers.ThumbnailProducer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base class releases the object handle.
			// Zeroing it afterwards makes a second Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThumbnailProducerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference, and the local one is freed straight
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate that Java-side calls to canProvideImageForSize are bound to. It is built on the
		/// first request by the handler getter below and reused after that.
		/// </summary>
		static Delegate cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
#pragma warning disable 0169
		static Delegate GetCanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler ()
		{
			if (cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ == null)
				cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_);
			return cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		}

		/// <summary>
		/// Entry point from Java. The handles are wrapped with DoNotTransfer because the JVM owns
		/// the references passed into the call, and the managed bool goes back to Java unchanged.
		/// </summary>
		static bool n_CanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ResizeOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanProvideImageForSize (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not looked up yet. It is not static
		/// because it belongs to this object's own class_ref.
		/// </summary>
		IntPtr id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		public unsafe bool CanProvideImageForSize (global::Com.Facebook.Imagepipeline.Common.ResizeOptions p0)
		{
			if (id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
				id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetMethodID (class_ref, "canProvideImageForSize", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Z");
			// The argument is packed into a stack buffer that lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_, __args);
			return __ret;
		}

		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Same pattern as the boolean handler above, but ProduceResults returns nothing, so no
		/// value flows back to Java.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		public unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			// Two slots in Java parameter order, consumer first and producer context second,
			// matching the signature given to GetMethodID.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
		}

		/// <summary>
		/// Resolved once when the type is initialized. Validate uses it to check that handles are
		/// instances of the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/producers/ThumbnailProducer");
	}
}
