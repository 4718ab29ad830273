/*
 * Wraps a Java producer object so managed code can create it, ask whether it can serve a given
 * size, and start producing results. Each of those calls is forwarded over JNI to the Java peer
 * whose handle this wrapper holds. Calls from Java go the other way: a cached delegate per method
 * turns the raw JNI handles into managed wrappers and invokes the virtual managed method, so a
 * managed subclass can override it. The class reference, the constructor ID and the method IDs are
 * each looked up once and kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Java.Util.Concurrent;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Producers
{
	/// <summary>
	/// The Register attribute ties this type to its Java class name, and DoNotGenerateAcw marks it
	/// as a wrapper over an existing Java class rather than a new one.
	/// </summary>
	[global::Android.Runtime.Register("com/facebook/imagepipeline/producers/LocalExifThumbnailProducer", DoNotGenerateAcw = true)]
	public class LocalExifThumbnailProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IThumbnailProducer, global::Com.Facebook.Imagepipeline.Producers.IProducer
	{

		/// <summary>
		/// Cached JNI class reference, which FindClass fills on first use and reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Mirrors the Java PRODUCER_NAME constant, so managed code can read it without a JNI call.
		/// </summary>
		[Register ("PRODUCER_NAME")]
		public const string ProducerName = "LocalExifThumbnailProducer";
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/LocalExifThumbnailProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method wrappers compare against this class and the type below. When GetType() equals
		/// ThresholdType, the call dispatches virtually. Otherwise a subclass is calling the base,
		/// and the call goes nonvirtually to ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalExifThumbnailProducer); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, and the transfer flag says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected LocalExifThumbnailProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalExifThumbnailProducer']/constructor[@name='LocalExifThumbnailProducer' and count(parameter)=3 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.facebook.common.memory.PooledByteBufferFactory'] and parameter[3][@type='android.content.ContentResolver']]"
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", "")]
		public unsafe LocalExifThumbnailProducer (global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory, global::Android.Content.ContentResolver contentResolver) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, and running the Java
			// constructor again would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments are packed in Java parameter order into a stack buffer that
			// lives only for this constructor call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (pooledByteBufferFactory);
			__args [2] = new JValue (contentResolver);
			// A managed subclass needs its own Java class instantiated, so the constructor is
			// matched by signature on GetType() instead of using the cached ID, which belongs to
			// this class only.
			if (GetType () != typeof (LocalExifThumbnailProducer)) {
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// the wrapper, which then owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is bound to this wrapper before FinishCreateInstance completes
				// construction with the same argument buffer.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", __args);
				return;
			}

			// The exact type reaches this point, and its constructor ID is looked up once and
			// reused for later instances.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V");
			SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args),
						JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args);
		}

		/// <summary>
		/// Cached delegate through which Java calls into managed CanProvideImageForSize, created
		/// only on first request.
		/// </summary>
		static Delegate cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CanProvideImageForSize names this method, so the runtime can
		/// fetch the delegate when it links the Java method to a managed override.
		/// </summary>
		static Delegate GetCanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler ()
		{
			if (cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ == null)
				cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_);
			return cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		}

		/// <summary>
		/// JNI entry point whose first two arguments are the JNI environment and the Java "this".
		/// DoNotTransfer leaves ownership of every passed reference with the Java caller.
		/// </summary>
		static bool n_CanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resizeOptions)
		{
#pragma warning restore 0169

				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalExifThumbnailProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var resizeOptions = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_resizeOptions, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so that a managed override supplies the answer returned to
			// Java.
			bool __ret = __this.CanProvideImageForSize (resizeOptions);
			return __ret;
		}

		static IntPtr id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalExifThumbnailProducer']/method[@name='canProvideImageForSize' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.ResizeOptions']]"
		[Register ("canProvideImageForSize", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", "GetCanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler")]
		public virtual unsafe bool CanProvideImageForSize (global::Com.Facebook.Imagepipeline.Common.ResizeOptions resizeOptions)
		{
			// The method ID is resolved on the first call and cached in the static field.
			if (id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
				id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetMethodID (class_ref, "canProvideImageForSize", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Z");
			bool __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resizeOptions);
			// For the exact type, a virtual JNI call lets Java dispatch normally. Otherwise a
			// managed subclass is calling its base, and a nonvirtual call on ThresholdClass runs
			// the Java implementation directly; a virtual call there would route back into the
			// subclass override and recurse. The nonvirtual branch looks its method ID up on every
			// call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canProvideImageForSize", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for Java calls to produceResults, cached the same way as the
		/// size-check callback.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
#pragma warning restore 0169

				// Wraps the Java object, consumer and context handles as managed objects without
				// taking their references.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalExifThumbnailProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
				var producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalExifThumbnailProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			// Method ID is cached after the first lookup, like the size-check wrapper's.
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// Same dispatch rule as CanProvideImageForSize: a virtual call for the exact type, and
			// a nonvirtual call to the Java base when a subclass calls it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

	}
}
