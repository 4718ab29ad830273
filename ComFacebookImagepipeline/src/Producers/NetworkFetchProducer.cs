/*
 * Binds the Java network fetch producer for .NET. Construction builds the Java object from a
 * pooled byte buffer factory, a byte array pool and a network fetcher, and ProduceResults passes a
 * consumer and context to that object over JNI. A static native callback lets Java calls to
 * produceResults reach a managed override. The explicit IProducer implementation sends interface
 * calls through the same public virtual method. Two string constants mirror Java static fields
 * named in their Register attributes.
 */
using System;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/NetworkFetchProducer", DoNotGenerateAcw=true)]
	public class NetworkFetchProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {

		/// <summary>
		/// These are C# constants, so their values are compiled into each caller rather than read
		/// from the Java field at run time.
		/// </summary>
		[Register ("INTERMEDIATE_RESULT_PRODUCER_EVENT")]
		public const string IntermediateResultProducerEvent = "intermediate_result";

		[Register ("PRODUCER_NAME")]
		public const string ProducerName = "NetworkFetchProducer";

		/// <summary>
		/// Java class reference, filled by FindClass through the ref parameter on first access and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/NetworkFetchProducer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in ProduceResults; only an exact NetworkFetchProducer uses the
		/// plain virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkFetchProducer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, with ownership of the reference decided by
		/// transfer.
		/// </summary>
		protected NetworkFetchProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_NetworkFetcher_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='NetworkFetchProducer']/constructor[@name='NetworkFetchProducer' and count(parameter)=3 and parameter[1][@type='com.facebook.common.memory.PooledByteBufferFactory'] and parameter[2][@type='com.facebook.common.memory.ByteArrayPool'] and parameter[3][@type='com.facebook.imagepipeline.producers.NetworkFetcher']]"
		[Register (".ctor", "(Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/NetworkFetcher;)V", "")]
		public unsafe NetworkFetchProducer (global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory, global::Com.Facebook.Common.Memory.IByteArrayPool byteArrayPool, global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher networkFetcher)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, for example when Java built the object and
			// activated this wrapper, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (pooledByteBufferFactory);
			__args [1] = new JValue (byteArrayPool);
			__args [2] = new JValue (networkFetcher);
			// A managed subclass gets a Java object of its own Java type, found by the
			// three-argument constructor signature, so Java-side virtual calls reach the
			// subclass's overrides.
			if (GetType () != typeof (NetworkFetchProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/NetworkFetcher;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is attached between allocation and the Java constructor call, so
				// callbacks made while the Java constructor runs can find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/NetworkFetcher;)V", __args);
				return;
			}

			// The constructor ID is looked up only on the first direct construction and cached in
			// the static field.
			if (id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/ByteArrayPool;Lcom/facebook/imagepipeline/producers/NetworkFetcher;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_NetworkFetcher_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_ByteArrayPool_Lcom_facebook_imagepipeline_producers_NetworkFetcher_, __args);
		}

		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;

		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Called from Java when produceResults is invoked on an object backed by a managed
		/// subclass. The handles are wrapped without taking ownership, and the managed virtual
		/// method runs.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.NetworkFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var consumer = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='NetworkFetchProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);
			// A virtual call on an object of a managed subclass would come back through the
			// callback above into the override, so that case calls the Java class's own
			// produceResults nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Interface calls go through the public virtual method, so a subclass override also
		/// applies when the producer is used as an IProducer; the consumer is passed through
		/// JavaCast first.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}
}
