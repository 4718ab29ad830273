/*
 * Binds a Java producer class to managed code through JNI, with the same call pattern as the asset
 * variant but built around a ContentResolver. The constructor creates the Java object from an
 * executor, a pooled byte buffer factory and that resolver, and keeps the handle. ProducerName and
 * GetEncodedImage forward calls on that handle to the Java methods. The static n_ methods let Java
 * reach managed overrides. Method IDs and delegates are resolved lazily and cached in static
 * fields.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Facebook.Common.Memory;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Request;
using Java.Util.Concurrent;

namespace Com.Facebook.Imagepipeline.Producers
{
	[Register("com/facebook/imagepipeline/producers/LocalContentUriFetchProducer", DoNotGenerateAcw = true)]
	public class LocalContentUriFetchProducer : LocalFetchProducer
	{
		/// <summary>
		/// Mapped by Register to the Java static field of the same name. Managed callers compile
		/// the constant's value into their own code.
		/// </summary>
		[Register("PRODUCER_NAME")]
		public const string PRODUCER_NAME = "LocalContentUriFetchProducer";

		/// <summary>
		/// These signatures must match the Java methods exactly. The constructor's third parameter
		/// is android.content.ContentResolver, and getEncodedImage returns an EncodedImage for an
		/// ImageRequest.
		/// </summary>
		const string CtorSignature = "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V";
		const string GetEncodedImageSignature = "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;";

		/// <summary>
		/// Cached Java class reference, set by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// A zero ID or a null delegate marks an entry that has not been resolved yet. Each one is
		/// filled on first use and never cleared here.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_;
		static Delegate cb_getProducerName;
		static IntPtr id_getProducerName;
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/facebook/imagepipeline/producers/LocalContentUriFetchProducer", ref java_class_handle); }
		}

		/// <summary>
		/// Identifies the Java class and managed type this wrapper stands for. GetType() is
		/// compared with them to decide how the calls below dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(LocalContentUriFetchProducer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether the wrapper
		/// owns the given reference.
		/// </summary>
		protected LocalContentUriFetchProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", "")]
		public unsafe LocalContentUriFetchProducer(IExecutor executor, IPooledByteBufferFactory pooledByteBufferFactory, ContentResolver contentResolver)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the object is not created
			// twice.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are placed in the order CtorSignature declares: executor, buffer factory,
			// content resolver.
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(executor);
			__args[1] = new JValue(pooledByteBufferFactory);
			__args[2] = new JValue(contentResolver);

			// A managed subclass gets its Java instance built from its own type, so Java-side
			// calls can reach the subclass's overrides.
			if (GetType() != typeof(LocalContentUriFetchProducer))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, CtorSignature, __args);
				return;
			}

			// For this exact type, the constructor ID is looked up once and reused. The created
			// local reference passes to the wrapper via TransferLocalRef.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);

			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args);
		}

		/// <summary>
		/// Builds the getProducerName callback delegate once. Storing it statically keeps it from
		/// being collected while Java may still call it.
		/// </summary>
		static Delegate GetGetProducerNameHandler()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetProducerName));
			return cb_getProducerName;
		}

		/// <summary>
		/// Called from Java. It maps the Java object to its managed wrapper without owning the
		/// reference, then returns ProducerName converted to a new Java string.
		/// </summary>
		static IntPtr n_GetProducerName(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<LocalContentUriFetchProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.ProducerName);
		}

		protected override string ProducerName
		{
			[Register("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get
			{
				// For an exact type, the call dispatches virtually. For a subclass, a non-virtual
				// call to this class's Java method avoids the managed override calling itself
				// again through Java.
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID(class_ref, "getProducerName", "()Ljava/lang/String;");

				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);

				IntPtr nonvirtualId = JNIEnv.GetMethodID(ThresholdClass, "getProducerName", "()Ljava/lang/String;");
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, nonvirtualId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler()
		{
			if (cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_));
			return cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Java calls this for getEncodedImage. It wraps the object and the request without owning
		/// them, calls the managed method and returns a local JNI reference to the result.
		/// </summary>
		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			var __this = Java.Lang.Object.GetObject<LocalContentUriFetchProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var imageRequest = Java.Lang.Object.GetObject<ImageRequest>(native_imageRequest, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetEncodedImage(imageRequest));
		}

		[Register("getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		protected override unsafe EncodedImage GetEncodedImage(ImageRequest imageRequest)
		{
			if (id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID(class_ref, "getEncodedImage", GetEncodedImageSignature);

			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(imageRequest);

			IntPtr result;
			// The subclass branch resolves the method ID on each call rather than reading the
			// cache.
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEncodedImage", GetEncodedImageSignature), __args);

			// The Java result's local reference is handed to the new managed EncodedImage wrapper.
			return Java.Lang.Object.GetObject<EncodedImage>(result, JniHandleOwnership.TransferLocalRef);
		}
	}
}
