/*
 * Binds two Java producer classes to managed peers that hold JNI handles and forward calls to the
 * Java instances. QualifiedResourceFetchProducer extends the LocalFetchProducer binding. Its
 * constructor builds the Java object from an executor, a pooled byte buffer factory and a content
 * resolver, and it overrides ProducerName and GetEncodedImage. Each override calls the Java
 * method, and n_ handlers route Java calls on a managed subclass's peer back into managed code.
 * RemoveImageTransformMetaDataProducer wraps a single input producer and forwards ProduceResults
 * in the same way. Each class caches its class handle, method IDs and handler delegates in static
 * fields on first use.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='QualifiedResourceFetchProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/QualifiedResourceFetchProducer", DoNotGenerateAcw=true)]
	public class QualifiedResourceFetchProducer : global::Com.Facebook.Imagepipeline.Producers.LocalFetchProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='QualifiedResourceFetchProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string PRODUCER_NAME = (string) "QualifiedResourceFetchProducer";
		/// <summary>
		/// Per-class cache for the Java class handle; `new` hides the inherited field, so this
		/// class and the LocalFetchProducer binding each resolve their own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and stores it in java_class_handle; every
		/// constructor and method lookup in this class goes through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/QualifiedResourceFetchProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The members below compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual Java call, and ThresholdClass is the class whose implementation the
		/// nonvirtual call reaches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QualifiedResourceFetchProducer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; GetObject in the n_ handlers relies on it to
		/// materialise `__this`.
		/// </summary>
		protected QualifiedResourceFetchProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the three-argument Java constructor, which stays zero until the first instance
		/// of exactly this type is built.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='QualifiedResourceFetchProducer']/constructor[@name='QualifiedResourceFetchProducer' and count(parameter)=3 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.facebook.common.memory.PooledByteBufferFactory'] and parameter[3][@type='android.content.ContentResolver']]"
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", "")]
		public unsafe QualifiedResourceFetchProducer (global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory, global::Android.Content.ContentResolver contentResolver)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means base construction already attached a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are the executor, the buffer factory and the content resolver, in Java
			// parameter order; each JValue holds the wrapper's handle, and both creation paths
			// share this array.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (pooledByteBufferFactory);
			__args [2] = new JValue (contentResolver);
			// A managed subclass must instantiate its own Java wrapper class, so that class is
			// found from GetType() together with the JNI signature rather than through class_ref.
			if (GetType () != typeof (QualifiedResourceFetchProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, after SetHandle has
				// tied that object to this peer.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", __args);
				return;
			}

			// For exactly this type, construction uses class_ref and the cached constructor ID,
			// which is resolved only on the first construction.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args);
		}

		/// <summary>
		/// Delegate and method ID backing the ProducerName override; both start empty and are
		/// filled on first use.
		/// </summary>
		static Delegate cb_getProducerName;
		static IntPtr id_getProducerName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ProducerName getter; it gives the runtime one
		/// shared delegate for getProducerName called from Java on a subclass peer.
		/// </summary>
		static Delegate GetGetProducerNameHandler ()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducerName);
			return cb_getProducerName;
		}

		/// <summary>
		/// Called from Java. It wraps `this` and reads the managed ProducerName, so a subclass
		/// override applies. The name goes back to Java as a newly created Java string reference.
		/// </summary>
		static IntPtr n_GetProducerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.QualifiedResourceFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.QualifiedResourceFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProducerName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='QualifiedResourceFetchProducer']/method[@name='getProducerName' and count(parameter)=0]"
		protected override string ProducerName {
			// The registration sits on the getter because Java exposes the name as the method
			// getProducerName, with no parameters and a String result.
			[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get {
				// The ID is resolved once against this class and used only on the virtual path.
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID (class_ref, "getProducerName", "()Ljava/lang/String;");
				// For exactly this type, getProducerName is called virtually. A subclass gets this
				// class's Java implementation through a nonvirtual call, which keeps Java from
				// dispatching back into the managed override. In both cases the returned string
				// reference goes to GetString with TransferLocalRef, which takes over that local
				// reference while converting it to a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProducerName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for the GetEncodedImage override, both filled lazily.
		/// </summary>
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate registered for getEncodedImage; it is built once with a signature
		/// of three handles in and one handle out.
		/// </summary>
		static Delegate GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Java-to-managed path. The request handle is wrapped without taking ownership, and the
		/// managed GetEncodedImage runs. Its result is then turned into a local JNI reference that
		/// Java receives as the return value.
		/// </summary>
		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Producers.QualifiedResourceFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.QualifiedResourceFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImage (imageRequest));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='QualifiedResourceFetchProducer']/method[@name='getEncodedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		protected override unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage GetEncodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// The getEncodedImage method ID is resolved against this class on the first call.
			if (id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;");

			// A one-slot argument block holding the request's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);

			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret;
			// The call is virtual for exactly this type and nonvirtual to this class's Java code
			// for subclasses. Either way, GetObject wraps the returned EncodedImage reference and,
			// because of TransferLocalRef, becomes responsible for it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallObjectMethod  (Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}







namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='RemoveImageTransformMetaDataProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/RemoveImageTransformMetaDataProducer", DoNotGenerateAcw=true)]
	public class RemoveImageTransformMetaDataProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		/// <summary>
		/// This class's own cached Java class handle; it hides the Java.Lang.Object field of the
		/// same name and is filled by class_ref on first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/RemoveImageTransformMetaDataProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The same ThresholdClass and ThresholdType pair decides, in ProduceResults, whether the
		/// Java method is called virtually or through this class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RemoveImageTransformMetaDataProducer); }
		}

		/// <summary>
		/// Wraps an existing Java instance, as when n_ProduceResults materialises `__this` from a
		/// raw handle.
		/// </summary>
		protected RemoveImageTransformMetaDataProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the single-argument Java constructor, resolved on the first construction of
		/// exactly this type.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='RemoveImageTransformMetaDataProducer']/constructor[@name='RemoveImageTransformMetaDataProducer' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe RemoveImageTransformMetaDataProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-attached handle means the Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The input producer is the only constructor argument; its handle is what the Java
			// object receives.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (inputProducer);
			// Subclasses instantiate their own Java wrapper class, located from GetType() and the
			// JNI signature.
			if (GetType () != typeof (RemoveImageTransformMetaDataProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			// Exact-type path: the cached constructor ID on class_ref is looked up only once.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		/// <summary>
		/// Delegate and method ID for produceResults, shared by all instances and filled on first
		/// use.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single delegate registered for produceResults so Java calls on a subclass
		/// peer reach managed code.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Wraps this object, the consumer and the context without taking their references, then
		/// calls the virtual ProduceResults so a managed override runs.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			global::Com.Facebook.Imagepipeline.Producers.RemoveImageTransformMetaDataProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.RemoveImageTransformMetaDataProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext context = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='RemoveImageTransformMetaDataProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			// The method ID is cached after the first lookup on class_ref.
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");

			// The consumer and context handles are placed on the stack in Java parameter order for
			// the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);

			// Virtual for exactly this type. For a subclass, the nonvirtual call reaches this
			// class's Java code, so Java does not call back into the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle,  id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// The interface member casts the consumer with JavaCast and forwards to the public virtual
		/// method, leaving the context unchanged.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

	}
}
