/*
 * Wraps a Java image-pipeline producer class so that managed code can build and call it through
 * JNI. Each property and method forwards to the Java method of the same name, and each static n_
 * method lets Java call back into a managed override. JNI method IDs and callback delegates are
 * looked up on first use and kept in static fields, so later calls skip the lookup. The
 * constructor builds the Java object from an executor, a pooled byte buffer factory and an
 * AssetManager, and stores its handle. ProducerName and GetEncodedImage then work on that handle.
 */
using System;
using Android.Content.Res;
using Android.Runtime;
using Com.Facebook.Common.Memory;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Request;
using Java.Util.Concurrent;

namespace Com.Facebook.Imagepipeline.Producers
{
	[Register("com/facebook/imagepipeline/producers/LocalAssetFetchProducer", DoNotGenerateAcw = true)]
	public class LocalAssetFetchProducer : LocalFetchProducer
	{
		/// <summary>
		/// Register links this constant to the Java static field of the same name. Being a C#
		/// const, its value is copied into managed callers when they compile.
		/// </summary>
		[Register("PRODUCER_NAME")]
		public const string PRODUCER_NAME = "LocalAssetFetchProducer";

		/// <summary>
		/// JNI type signatures that must match the Java declarations exactly, or GetMethodID cannot
		/// find the method. The constructor takes an Executor, a PooledByteBufferFactory and an
		/// AssetManager and returns void (V), and getEncodedImage maps an ImageRequest to an
		/// EncodedImage.
		/// </summary>
		const string CtorSignature = "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/res/AssetManager;)V";
		const string GetEncodedImageSignature = "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;";

		/// <summary>
		/// Holds the Java class reference. JNIEnv.FindClass fills it on the first read of class_ref
		/// and reuses it after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Lazily filled caches for method IDs and callback delegates. IntPtr.Zero or null means
		/// the lookup has not run yet.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_AssetManager_;
		static Delegate cb_getProducerName;
		static IntPtr id_getProducerName;
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/facebook/imagepipeline/producers/LocalAssetFetchProducer", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and the managed type this wrapper
		/// binds. The methods below compare GetType() against them to choose virtual or non-virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(LocalAssetFetchProducer); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object. The transfer value
		/// decides whether this wrapper takes ownership of that reference.
		/// </summary>
		protected LocalAssetFetchProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/res/AssetManager;)V", "")]
		public unsafe LocalAssetFetchProducer(IExecutor executor, IPooledByteBufferFactory pooledByteBufferFactory, AssetManager assetManager)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object to this wrapper, no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are packed on the stack in CtorSignature order. Each JValue carries
			// the JNI handle of one argument.
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(executor);
			__args[1] = new JValue(pooledByteBufferFactory);
			__args[2] = new JValue(assetManager);

			// For a managed subclass, the Java instance is created from the subclass's own type so
			// that Java calls can reach its overrides. The signature is resolved at that point
			// rather than taken from the cached ID.
			if (GetType() != typeof(LocalAssetFetchProducer))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, CtorSignature, __args);
				return;
			}

			// For the exact type, the <init> ID is looked up once and reused. TransferLocalRef
			// gives the new local reference to this wrapper.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_AssetManager_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_AssetManager_ = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);

			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_AssetManager_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_AssetManager_, __args);
		}

		/// <summary>
		/// Supplies the delegate Java invokes for getProducerName on an object with a managed
		/// override. Keeping it in a static field builds it once and keeps it reachable.
		/// </summary>
		static Delegate GetGetProducerNameHandler()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetProducerName));
			return cb_getProducerName;
		}

		/// <summary>
		/// Entry point from Java. It finds the existing managed wrapper without taking ownership of
		/// its reference, then returns ProducerName as a new Java string.
		/// </summary>
		static IntPtr n_GetProducerName(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<LocalAssetFetchProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.ProducerName);
		}

		protected override string ProducerName
		{
			[Register("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get
			{
				// The exact type makes a normal virtual call. A subclass makes a non-virtual call
				// to this class's Java method, so a managed override that calls base does not come
				// back to itself through Java.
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
		/// Entry point from Java. It wraps both references without owning them, runs the managed
		/// GetEncodedImage and hands the result back as a JNI local reference.
		/// </summary>
		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			var __this = Java.Lang.Object.GetObject<LocalAssetFetchProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// Follows the same dispatch rule as ProducerName. The non-virtual branch looks up the
			// method ID on every call instead of using the cached one.
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEncodedImage", GetEncodedImageSignature), __args);

			// Wraps the returned local reference and transfers its ownership to the managed
			// EncodedImage.
			return Java.Lang.Object.GetObject<EncodedImage>(result, JniHandleOwnership.TransferLocalRef);
		}
	}
}
