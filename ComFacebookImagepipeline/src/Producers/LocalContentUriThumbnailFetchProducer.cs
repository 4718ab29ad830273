/*
 * Binds a Java thumbnail producer class to managed code through JNI. The class also implements
 * IThumbnailProducer, which adds CanProvideImageForSize alongside ProducerName and
 * GetEncodedImage. The constructor builds the Java object from an executor, a pooled byte buffer
 * factory and a ContentResolver. Every later member call uses the stored handle. Each bound method
 * has a cached JNI method ID, a lazily built callback delegate and a static n_ entry point, so
 * that Java can reach managed overrides. All three methods use the same dispatch rule: a virtual
 * call for the exact type, and a non-virtual call to this class's Java method for managed
 * subclasses.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Facebook.Common.Memory;
using Com.Facebook.Imagepipeline.Common;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Request;
using Java.Util.Concurrent;

namespace Com.Facebook.Imagepipeline.Producers
{
	[Register("com/facebook/imagepipeline/producers/LocalContentUriThumbnailFetchProducer", DoNotGenerateAcw = true)]
	public class LocalContentUriThumbnailFetchProducer : LocalFetchProducer, IThumbnailProducer
	{
		/// <summary>
		/// Register ties this constant to the Java static field of the same name. As a C# const,
		/// its value is fixed into managed callers when they compile.
		/// </summary>
		[Register("PRODUCER_NAME")]
		public const string PRODUCER_NAME = "LocalContentUriThumbnailFetchProducer";

		/// <summary>
		/// These must match the Java declarations exactly. canProvideImageForSize takes a
		/// ResizeOptions and returns a JNI boolean (Z), the constructor returns void, and
		/// getEncodedImage maps an ImageRequest to an EncodedImage.
		/// </summary>
		const string CtorSignature = "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V";
		const string CanProvideImageForSizeSignature = "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Z";
		const string GetEncodedImageSignature = "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;";

		/// <summary>
		/// Class reference filled by FindClass on the first read of class_ref. Method IDs are
		/// resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Per-method caches. An ID of IntPtr.Zero or a null delegate means that entry has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_;
		static Delegate cb_getProducerName;
		static IntPtr id_getProducerName;
		static Delegate cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		static IntPtr id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/facebook/imagepipeline/producers/LocalContentUriThumbnailFetchProducer", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and managed type. Comparing
		/// GetType() with ThresholdType picks virtual or non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(LocalContentUriThumbnailFetchProducer); }
		}

		/// <summary>
		/// Wraps an already existing Java object. The transfer value decides ownership of the
		/// passed reference.
		/// </summary>
		protected LocalContentUriThumbnailFetchProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/ContentResolver;)V", "")]
		public unsafe LocalContentUriThumbnailFetchProducer(IExecutor executor, IPooledByteBufferFactory pooledByteBufferFactory, ContentResolver contentResolver)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor stops here instead of creating
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			// Packs the three arguments in CtorSignature order as JNI values on the stack. They
			// are only valid for the duration of this constructor.
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(executor);
			__args[1] = new JValue(pooledByteBufferFactory);
			__args[2] = new JValue(contentResolver);

			// A managed subclass gets its Java instance created from its own type, so that Java
			// calls on it reach the subclass's overrides.
			if (GetType() != typeof(LocalContentUriThumbnailFetchProducer))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, CtorSignature, __args);
				return;
			}

			// The exact type caches the <init> ID on first construction. StartCreateInstance and
			// FinishCreateInstance then allocate and initialize the object, and the local
			// reference passes to the wrapper.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_ = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);

			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_ContentResolver_, __args);
		}

		/// <summary>
		/// Creates the getProducerName callback delegate once and keeps it in a static field, so
		/// the same instance is returned on every call.
		/// </summary>
		static Delegate GetGetProducerNameHandler()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetProducerName));
			return cb_getProducerName;
		}

		/// <summary>
		/// Java-side entry point. It looks up the managed wrapper without owning the reference and
		/// returns ProducerName as a new Java string.
		/// </summary>
		static IntPtr n_GetProducerName(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<LocalContentUriThumbnailFetchProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.ProducerName);
		}

		protected override string ProducerName
		{
			[Register("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get
			{
				// The exact type dispatches virtually. A subclass calls this class's Java method
				// non-virtually, so a managed override that defers to base does not recurse
				// through Java.
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID(class_ref, "getProducerName", "()Ljava/lang/String;");

				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);

				IntPtr nonvirtualId = JNIEnv.GetMethodID(ThresholdClass, "getProducerName", "()Ljava/lang/String;");
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, nonvirtualId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the delegate Java uses to reach a managed override of CanProvideImageForSize. It
		/// is built once and cached.
		/// </summary>
		static Delegate GetCanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler()
		{
			if (cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ == null)
				cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_CanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_));
			return cb_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_;
		}

		/// <summary>
		/// Called from Java. It wraps the object and the ResizeOptions without owning either
		/// reference, and returns the managed result as the JNI boolean.
		/// </summary>
		static bool n_CanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_resizeOptions)
		{
			var __this = Java.Lang.Object.GetObject<LocalContentUriThumbnailFetchProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var resizeOptions = Java.Lang.Object.GetObject<ResizeOptions>(native_resizeOptions, JniHandleOwnership.DoNotTransfer);
			return __this.CanProvideImageForSize(resizeOptions);
		}

		/// <summary>
		/// Virtual, so subclasses can override it. The answer itself is computed by the Java
		/// canProvideImageForSize method, and the ResizeOptions is passed as its only argument.
		/// </summary>
		[Register("canProvideImageForSize", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", "GetCanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler")]
		public virtual unsafe bool CanProvideImageForSize(ResizeOptions resizeOptions)
		{
			if (id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ == IntPtr.Zero)
				id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_ = JNIEnv.GetMethodID(class_ref, "canProvideImageForSize", CanProvideImageForSizeSignature);

			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(resizeOptions);

			// For this exact type, a virtual Java call is made with the cached ID. A subclass
			// instead gets a non-virtual call whose method ID is looked up again on each call.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_, __args);

			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canProvideImageForSize", CanProvideImageForSizeSignature), __args);
		}

		/// <summary>
		/// Builds the getEncodedImage callback delegate once and keeps it for reuse.
		/// </summary>
		static Delegate GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler()
		{
			if (cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_));
			return cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Entry point from Java. It wraps both references without owning them, runs the managed
		/// GetEncodedImage and converts the returned wrapper to a JNI local reference.
		/// </summary>
		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			var __this = Java.Lang.Object.GetObject<LocalContentUriThumbnailFetchProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// Uses the same dispatch rule as CanProvideImageForSize. Only the exact-type branch
			// uses the cached method ID.
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEncodedImage", GetEncodedImageSignature), __args);

			// Ownership of the returned local reference moves to the managed EncodedImage wrapper.
			return Java.Lang.Object.GetObject<EncodedImage>(result, JniHandleOwnership.TransferLocalRef);
		}
	}
}
