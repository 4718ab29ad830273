/*
 * Wraps the Java ResizeAndRotateProducer so managed code can construct it and call produceResults
 * on it through JNI. The constructor creates the Java peer and stores its handle. ProduceResults
 * looks up the Java method ID once, caches it, and invokes the method on that handle. When Java
 * calls produceResults on an object whose Java class was generated for a managed subclass, the
 * call comes back through the registered handler and the n_ callback into the same virtual
 * ProduceResults. Both directions therefore meet at one overridable method.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='ResizeAndRotateProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/ResizeAndRotateProducer", DoNotGenerateAcw=true)]
	public partial class ResizeAndRotateProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {

		/// <summary>
		/// Because this is a C# const, callers compile the string into their own assemblies, so
		/// changing it here only takes effect in them after they are rebuilt.
		/// </summary>
		[Register ("PRODUCER_NAME")]
		public const string ProducerName = "ResizeAndRotateProducer";

		/// <summary>
		/// Cached reference to the Java class. It is zero until the first FindClass call fills it
		/// through the ref argument, and later calls reuse it; new hides the base class field of
		/// the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and the exact-type creation path resolve the class through this
		/// property, so the lookup cost is paid only on first access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/ResizeAndRotateProducer", ref java_class_handle); 
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let the invokers tell whether this instance is
		/// exactly this binding type; when it is not, calls go non-virtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResizeAndRotateProducer); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the given JNI reference.
		/// </summary>
		protected ResizeAndRotateProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the five-argument Java constructor. It is used only on the exact-type path,
		/// where it is looked up once and reused.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ZLcom_facebook_imagepipeline_producers_Producer_Z;
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;ZLcom/facebook/imagepipeline/producers/Producer;Z)V", "")]
		public unsafe ResizeAndRotateProducer (global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory, bool resizingEnabled, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer, bool useDownsamplingRatio)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached, for example when Java
			// created the object and the runtime is activating its managed side, so a second Java
			// instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;ZLcom/facebook/imagepipeline/producers/Producer;Z)V";

			// A managed subclass needs its own generated Java class instantiated, so creation goes
			// by GetType instead of class_ref and the cached constructor ID, which fit this exact
			// class only.
			if (GetType () != typeof (ResizeAndRotateProducer)) {
				// Creation is split so that SetHandle registers the peer and takes over the local
				// reference before the Java constructor body runs; virtual calls made from that
				// constructor can then reach this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (executor), new JValue (pooledByteBufferFactory), new JValue (resizingEnabled), new JValue (inputProducer), new JValue (useDownsamplingRatio)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (executor), new JValue (pooledByteBufferFactory), new JValue (resizingEnabled), new JValue (inputProducer), new JValue (useDownsamplingRatio));
				return;
			}

			// The first exact-type construction pays for GetMethodID, and later constructions
			// reuse the cached ID.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ZLcom_facebook_imagepipeline_producers_Producer_Z == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ZLcom_facebook_imagepipeline_producers_Producer_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;ZLcom/facebook/imagepipeline/producers/Producer;Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ZLcom_facebook_imagepipeline_producers_Producer_Z, new JValue (executor), new JValue (pooledByteBufferFactory), new JValue (resizingEnabled), new JValue (inputProducer), new JValue (useDownsamplingRatio)),
					JniHandleOwnership.TransferLocalRef);
			// Argument order must follow the signature: Executor, PooledByteBufferFactory,
			// boolean, Producer, boolean. If resizingEnabled and useDownsamplingRatio were
			// swapped, the call would still match Z…Z but would pass each flag into the other's
			// slot.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ZLcom_facebook_imagepipeline_producers_Producer_Z, new JValue (executor), new JValue (pooledByteBufferFactory), new JValue (resizingEnabled), new JValue (inputProducer), new JValue (useDownsamplingRatio));
		}

		/// <summary>
		/// Kept in a static field so the delegate handed to JNI stays reachable for as long as Java
		/// may call it.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ProduceResults names this method, so the runtime finds it by
		/// name rather than through a C# call. It builds the delegate on the first request and
		/// returns the same one afterwards.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Maps the JNI this, consumer and context references to managed wrappers, then calls the
		/// virtual ProduceResults so that any managed override runs.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			// DoNotTransfer is used because these references belong to the calling Java frame, so
			// the wrappers must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.ResizeAndRotateProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}
#pragma warning restore 0169

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			// The ID is cached on the first call; it is used only for the exact-type virtual call
			// below.
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (consumer);
				__args [1] = new JValue (context);
				// For the exact type this is a normal virtual Java call. For a managed subclass it
				// is a non-virtual call to this class's Java implementation, because a virtual
				// call would route back through n_ProduceResults into the override, and an
				// override that calls base would then loop. That branch looks up its method ID on
				// every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
			} finally {
			}
		}

		// Explicit interface implementation for interface Com.Facebook.Imagepipeline.Producers.IProducer
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			// p0 is passed through JavaCast to IConsumer and p1 is passed as it is. Both then go
			// to the public virtual ProduceResults, so calls made through IProducer reach any
			// override as well.
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}
}
