/*
 * Lets managed code use the Java BitmapMemoryCacheKeyMultiplexProducer through its two protected
 * MultiplexProducer hooks, CloneOrNull and GetKey, each of which forwards to the Java method of
 * the same name over JNI. Static n_ callbacks let Java reach a managed subclass that overrides
 * either hook. Both hooks return Java.Lang.Object, so callers cast the result to the type in the
 * JNI signature: CloseableReference or android.util.Pair.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapMemoryCacheKeyMultiplexProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BitmapMemoryCacheKeyMultiplexProducer", DoNotGenerateAcw=true)]
	public class BitmapMemoryCacheKeyMultiplexProducer : global::Com.Facebook.Imagepipeline.Producers.MultiplexProducer {
		/// <summary>
		/// Declared new to hide MultiplexProducer's field, so this class resolves and caches its
		/// own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BitmapMemoryCacheKeyMultiplexProducer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matched against GetType(), so that an instance of exactly this class dispatches
		/// virtually and a managed subclass calls the Java code nonvirtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapMemoryCacheKeyMultiplexProducer); }
		}

		protected BitmapMemoryCacheKeyMultiplexProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for cloneOrNull, made on first request by its handler and then reused.
		/// </summary>
		static Delegate cb_cloneOrNull_Lcom_facebook_common_references_CloseableReference_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CloneOrNull, so the runtime finds it by that name.
		/// </summary>
		static Delegate GetCloneOrNull_Lcom_facebook_common_references_CloseableReference_Handler ()
		{
			if (cb_cloneOrNull_Lcom_facebook_common_references_CloseableReference_ == null)
				cb_cloneOrNull_Lcom_facebook_common_references_CloseableReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CloneOrNull_Lcom_facebook_common_references_CloseableReference_);
			return cb_cloneOrNull_Lcom_facebook_common_references_CloseableReference_;
		}

		static IntPtr n_CloneOrNull_Lcom_facebook_common_references_CloseableReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheKeyMultiplexProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as an untyped Java object without taking over its handle,
			// which stays with the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloneOrNull (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of cloneOrNull; the JNI signature takes and returns a CloseableReference, seen
		/// in C# only as Java.Lang.Object.
		/// </summary>
		static IntPtr id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_;
		[Register ("cloneOrNull", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;", "GetCloneOrNull_Lcom_facebook_common_references_CloseableReference_Handler")]
		protected override unsafe global::Java.Lang.Object CloneOrNull (global::Java.Lang.Object p0)
		{
			if (id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
				id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID (class_ref, "cloneOrNull", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass whose override calls base.CloneOrNull takes the nonvirtual
			// branch, which runs the Java implementation instead of dispatching back into that
			// override through n_CloneOrNull. In both branches TransferLocalRef lets the wrapper
			// take over the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_cloneOrNull_Lcom_facebook_common_references_CloseableReference_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cloneOrNull", "(Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		static Delegate GetGetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Java's route into a managed GetKey override: the context is wrapped as IProducerContext
		/// without ownership, and the key goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_producerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapMemoryCacheKeyMultiplexProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetKey (producerContext));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getKey, whose JNI return type is android.util.Pair.
		/// </summary>
		static IntPtr id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[Register ("getKey", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)Landroid/util/Pair;", "GetGetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		protected override unsafe global::Java.Lang.Object GetKey (global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			if (id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "getKey", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)Landroid/util/Pair;");
			// The context is passed by its JNI handle in the single argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (producerContext);
			// Same dispatch choice as CloneOrNull; the returned Pair is wrapped as
			// Java.Lang.Object with no type check on the C# side.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKey", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)Landroid/util/Pair;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
