/*
 * Wraps an abstract Java producer so managed code can subclass it. Java reaches managed overrides
 * of the producer name and of encoded-image loading through cached callback delegates, while the
 * non-abstract members forward calls to the Java base implementation. Streams cross in both
 * directions: a managed Stream becomes a temporary Java InputStream reference for outgoing calls,
 * and an incoming Java InputStream is wrapped as a managed Stream. The nested invoker implements
 * the abstract members by calling them on the Java object.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.IO;
using Com.Facebook.Common.Memory;
using Com.Facebook.Common.Internal;
using Java.Util.Concurrent;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Request;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/LocalFetchProducer", DoNotGenerateAcw=true)]
	public abstract class LocalFetchProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer
	{

		/// <summary>
		/// Class reference shared by this type and LocalFetchProducerInvoker, resolved by FindClass
		/// on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/LocalFetchProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass stays the Java base class for subclasses. ThresholdType is what
		/// LocalFetchProducerInvoker overrides to make its own calls dispatch virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalFetchProducer); }
		}

		/// <summary>
		/// Wraps an existing Java object, and the transfer flag controls ownership of the given
		/// reference.
		/// </summary>
		protected LocalFetchProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/constructor[@name='LocalFetchProducer' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.facebook.common.memory.PooledByteBufferFactory']]"
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V", "")]
		protected unsafe LocalFetchProducer (global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in Java parameter order, executor first and byte buffer factory second,
			// in a stack buffer valid only during this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (pooledByteBufferFactory);
			// A subclass gets its own Java peer class: StartCreateInstance resolves the class from
			// GetType() and matches the constructor by its JNI signature.
			if (GetType () != typeof (LocalFetchProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the constructor on the handle just stored, reusing the
				// same argument buffer.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V", __args);
				return;
			}

			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V");
			SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args),
						JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args);
		}

		/// <summary>
		/// Cached delegate that lets Java read the producer name from a managed override.
		/// </summary>
		static Delegate cb_getProducerName;
#pragma warning disable 0169
		static Delegate GetGetProducerNameHandler ()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducerName);
			return cb_getProducerName;
		}

		/// <summary>
		/// Java calls this through the delegate. It fetches the managed wrapper for the Java object
		/// and reads the abstract ProducerName from the subclass.
		/// </summary>
		static IntPtr n_GetProducerName (IntPtr jnienv, IntPtr native__this)
		{
#pragma warning restore 0169

			LocalFetchProducer __this = global::Java.Lang.Object.GetObject<LocalFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java String, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.ProducerName);
		}

		/// <summary>
		/// Every concrete subclass must supply the name. The Register attribute on the getter links
		/// it to Java's getProducerName.
		/// </summary>
		protected abstract string ProducerName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/method[@name='getProducerName' and count(parameter)=0]"
			[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get;
		}

		/// <summary>
		/// Callback for Java calls to getByteBufferBackedEncodedImage, created on first request and
		/// reused.
		/// </summary>
		static Delegate cb_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I;
#pragma warning disable 0169
		static Delegate GetGetByteBufferBackedEncodedImage_Ljava_io_InputStream_IHandler ()
		{
			if (cb_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I == null)
				cb_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetByteBufferBackedEncodedImage_Ljava_io_InputStream_I);
			return cb_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I;
		}

		static IntPtr n_GetByteBufferBackedEncodedImage_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream, int length)
		{
#pragma warning restore 0169

			LocalFetchProducer __this = global::Java.Lang.Object.GetObject<LocalFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is wrapped as a managed Stream over the same Java object
			// without taking over its reference, and length passes through unchanged as the Java
			// int.
			global::System.IO.Stream inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which is the form a JNI
			// method hands back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetByteBufferBackedEncodedImage (inputStream, length));
			return __ret;
		}

		static IntPtr id_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/method[@name='getByteBufferBackedEncodedImage' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register ("getByteBufferBackedEncodedImage", "(Ljava/io/InputStream;I)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetByteBufferBackedEncodedImage_Ljava_io_InputStream_IHandler")]
		protected unsafe virtual global::Com.Facebook.Imagepipeline.Image.EncodedImage GetByteBufferBackedEncodedImage (global::System.IO.Stream inputStream, int length)
		{
			// Method ID is cached in the static field after the first lookup.
			if (id_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I == IntPtr.Zero)
				id_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "getByteBufferBackedEncodedImage", "(Ljava/io/InputStream;I)Lcom/facebook/imagepipeline/image/EncodedImage;");
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret;
			// Adapts the managed Stream to a Java InputStream, creating a local reference that
			// this method owns.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			// The try/finally releases that local reference even when the Java call throws, so
			// repeated calls do not pile up local references.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_inputStream);
				__args [1] = new JValue (length);
				// Exact-type calls dispatch virtually. Calls from a subclass go nonvirtually to
				// the Java base method, so a managed override that calls base does not loop back
				// into itself. GetObject takes ownership of the returned local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallObjectMethod  (Handle, id_getByteBufferBackedEncodedImage_Ljava_io_InputStream_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteBufferBackedEncodedImage", "(Ljava/io/InputStream;I)Lcom/facebook/imagepipeline/image/EncodedImage;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs after the result has been read, releasing the adapted stream's reference on
				// every path out of the method.
				JNIEnv.DeleteLocalRef (native_inputStream);
			}
		}

		/// <summary>
		/// Callback for the abstract request-based getEncodedImage overload, the only route by
		/// which Java reaches the managed override.
		/// </summary>
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		static Delegate GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
#pragma warning restore 0169

			LocalFetchProducer __this = global::Java.Lang.Object.GetObject<LocalFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request handle is wrapped without taking ownership, and p0 is passed unchanged
			// to the override.
			global::Com.Facebook.Imagepipeline.Request.ImageRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the abstract overload, so the subclass's implementation supplies the image
			// returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImage (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/method[@name='getEncodedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		protected abstract global::Com.Facebook.Imagepipeline.Image.EncodedImage GetEncodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0);

		/// <summary>
		/// Callback for the stream-based getEncodedImage overload, told apart from the
		/// request-based one by its JNI signature.
		/// </summary>
		static Delegate cb_getEncodedImage_Ljava_io_InputStream_I;
#pragma warning disable 0169
		static Delegate GetGetEncodedImage_Ljava_io_InputStream_IHandler ()
		{
			if (cb_getEncodedImage_Ljava_io_InputStream_I == null)
				cb_getEncodedImage_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetEncodedImage_Ljava_io_InputStream_I);
			return cb_getEncodedImage_Ljava_io_InputStream_I;
		}

		/// <summary>
		/// Marshals like the byte-buffer variant: the Java stream is wrapped as a managed Stream
		/// and length passes through.
		/// </summary>
		static IntPtr n_GetEncodedImage_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream, int length)
		{
#pragma warning restore 0169

			LocalFetchProducer __this = global::Java.Lang.Object.GetObject<LocalFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImage (inputStream, length));
			return __ret;
		}

		static IntPtr id_getEncodedImage_Ljava_io_InputStream_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/method[@name='getEncodedImage' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register ("getEncodedImage", "(Ljava/io/InputStream;I)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Ljava_io_InputStream_IHandler")]
		protected unsafe virtual global::Com.Facebook.Imagepipeline.Image.EncodedImage GetEncodedImage (global::System.IO.Stream inputStream, int length)
		{
			// This overload differs from getEncodedImage(ImageRequest) only by the signature
			// string given to GetMethodID.
			if (id_getEncodedImage_Ljava_io_InputStream_I == IntPtr.Zero)
				id_getEncodedImage_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "getEncodedImage", "(Ljava/io/InputStream;I)Lcom/facebook/imagepipeline/image/EncodedImage;");
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret;
			// Local stream reference owned here and released in the finally block below.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_inputStream);
				__args [1] = new JValue (length);
				// Uses the same threshold test as the byte-buffer wrapper, so a subclass calling
				// base reaches the Java implementation.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallObjectMethod  (Handle, id_getEncodedImage_Ljava_io_InputStream_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImage", "(Ljava/io/InputStream;I)Lcom/facebook/imagepipeline/image/EncodedImage;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
			}
		}

		/// <summary>
		/// Callback for produceResults, through which Java reaches a managed subclass override.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Converts the consumer and context handles to managed interface wrappers before calling
		/// the virtual method.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
#pragma warning restore 0169

			LocalFetchProducer __this = global::Java.Lang.Object.GetObject<LocalFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public unsafe virtual void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			// The method ID is looked up on first use and then reused from the static field.
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// A virtual call for the exact type, and a nonvirtual call to the Java base when a
			// subclass calls it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Explicit IProducer implementation that forwards to the public virtual method, so
		/// interface callers also reach subclass overrides.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults(global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			// JavaCast hands the consumer on as IConsumer through the Java interop layer, and the
			// context passes as given.
			ProduceResults (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}
	}

	/// <summary>
	/// Concrete wrapper the runtime can use for a Java LocalFetchProducer that has no managed
	/// subclass. It implements the abstract members by calling them on the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/LocalFetchProducer", DoNotGenerateAcw=true)]
	internal class LocalFetchProducerInvoker : LocalFetchProducer
	{

		public LocalFetchProducerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Overriding ThresholdType makes GetType() equal ThresholdType for invokers. The inherited
		/// wrappers such as ProduceResults then take the virtual branch, and Java dispatches to the
		/// object's real implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocalFetchProducerInvoker); }
		}

		/// <summary>
		/// Method ID for getProducerName, resolved on first read of ProducerName.
		/// </summary>
		static IntPtr id_getProducerName;
		protected override string ProducerName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/method[@name='getProducerName' and count(parameter)=0]"
			[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get {
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID (class_ref, "getProducerName", "()Ljava/lang/String;");
				// Calls getProducerName virtually on the Java object. GetString converts the Java
				// string and, through TransferLocalRef, takes over and releases its local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFetchProducer']/method[@name='getEncodedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		protected override unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage GetEncodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0)
		{
			// The ID is resolved against the base class reference but invoked virtually, so the
			// Java object's own override runs.
			if (id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the returned wrapper take over the local reference produced by
			// the Java call.
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
