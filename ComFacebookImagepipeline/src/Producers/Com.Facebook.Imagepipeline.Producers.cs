/*
 * Wraps three Java image pipeline producer classes as managed peers, so each managed object holds
 * a JNI handle to a Java instance and forwards its calls through JNI. The two fetch producers
 * derive from LocalFetchProducer and override ProducerName and GetEncodedImage, while
 * LocalVideoThumbnailProducer implements IProducer through ProduceResults. Each class caches its
 * Java class reference and its method IDs in static fields that start at zero and are filled on
 * first use. Calls go both ways: managed callers reach Java through the properties and methods,
 * and Java reaches managed overrides through the static n_ callbacks, which the handler methods
 * named in each Register attribute wrap as delegates. A constructor must attach the Java object
 * before any other member runs, because every call passes Handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFileFetchProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/LocalFileFetchProducer", DoNotGenerateAcw=true)]
	public class LocalFileFetchProducer : global::Com.Facebook.Imagepipeline.Producers.LocalFetchProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFileFetchProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string PRODUCER_NAME = (string) "LocalFileFetchProducer";

		/// <summary>
		/// Cached JNI reference to the Java class, zero until class_ref is first read, and shared
		/// by every instance of this wrapper.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass with a ref field looks the class up once, stores the handle in
		/// java_class_handle and returns the stored value on later reads, so method ID lookups
		/// below all resolve against the same class object.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/LocalFileFetchProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to tell whether an instance is exactly
		/// this wrapper or a managed subclass of it; the calls below use that test to pick virtual
		/// or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalFileFetchProducer); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer states
		/// whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected LocalFileFetchProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFileFetchProducer']/constructor[@name='LocalFileFetchProducer' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.facebook.common.memory.PooledByteBufferFactory']]"
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V", "")]
		public unsafe LocalFileFetchProducer (global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer is already attached to this managed object,
			// so creating a second Java instance would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments go into a stack-allocated JValue array that lives only for this
			// constructor call, which is long enough because the Java constructor runs before the
			// method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (pooledByteBufferFactory);
			// A managed subclass needs a Java object of its own registered Java type rather than
			// this one, so it is created from GetType() and the constructor signature instead of
			// from class_ref and a cached constructor ID.
			if (GetType () != typeof (LocalFileFetchProducer)) {
				// StartCreateInstance allocates the Java object and SetHandle attaches it before
				// the constructor body runs, so that if the Java constructor calls an overridden
				// method, the callback can already find this managed peer; TransferLocalRef hands
				// the new local reference to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance then runs the Java constructor with the same signature and
				// arguments on the object that was just allocated.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V", __args);
				return;
			}

			// For an instance of exactly this type, the constructor's method ID is looked up once
			// on class_ref and kept in the static field below for every later construction.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;)V");
			// The same allocate, attach, then construct order as the subclass branch, but it uses
			// the cached class and constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args);
		}

		/// <summary>
		/// Zero until the first direct construction of this exact type stores the constructor
		/// method ID.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_;
#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that Java invokes for getProducerName; it is created lazily by
		/// GetGetProducerNameHandler, the handler named in ProducerName's Register attribute.
		/// </summary>
		static Delegate cb_getProducerName;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate only once; JNINativeWrapper.CreateDelegate wraps n_GetProducerName
		/// so that exceptions raised by managed code are handled before control goes back to Java.
		/// </summary>
		static Delegate GetGetProducerNameHandler ()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducerName);
			return cb_getProducerName;
		}

		/// <summary>
		/// Entry point when Java calls getProducerName on a peer: it finds the managed object for
		/// native__this without taking over the reference, which stays owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetProducerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.LocalFileFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalFileFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of ProducerName is used, and returns the
			// string to Java as a new JNI string reference.
			return JNIEnv.NewString (__this.ProducerName);
		}
#pragma warning disable 0169
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning restore 0169

		static Delegate GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Entry point when Java calls getEncodedImage on a peer; both incoming references are
		/// wrapped with DoNotTransfer because the caller keeps ownership of them.
		/// </summary>
		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Producers.LocalFileFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalFileFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetEncodedImage, which may be a subclass override, and turns the
			// result into a local JNI reference that Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImage (imageRequest));
			return __ret;
		}

		/// <summary>
		/// Method IDs for the two overridden Java methods, resolved against class_ref the first
		/// time each member is called.
		/// </summary>
		static IntPtr id_getProducerName;
		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFileFetchProducer']/method[@name='getProducerName' and count(parameter)=0]"
		[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
		protected override unsafe string ProducerName {
			// Reading the property calls the Java getProducerName and turns the returned local
			// string reference into a managed string.
			get {
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID (class_ref, "getProducerName", "()Ljava/lang/String;");
				// When the object is exactly this type, a normal virtual call is enough; for a
				// managed subclass the call is made nonvirtually against ThresholdClass so that
				// the Java implementation of this class runs, instead of dispatching back into the
				// subclass override through n_GetProducerName and looping forever.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProducerName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalFileFetchProducer']/method[@name='getEncodedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		protected override unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage GetEncodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// The method ID is cached on the first call; the nonvirtual branch below looks its ID
			// up again on every call rather than using this cache.
			if (id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;");
			// One JValue slot carries the request reference to Java for the length of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret;
			// Same dispatch rule as ProducerName: a virtual call for this exact type, and a
			// nonvirtual call on ThresholdClass for subclasses so that a base call from an
			// override reaches Java rather than recursing; either way the returned local reference
			// is passed to the EncodedImage wrapper with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage>(JNIEnv.CallObjectMethod (Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;"), __args), JniHandleOwnership.TransferLocalRef);
			// The wrapper returned here owns the JNI reference it was given, so disposing it
			// releases the reference.
			return __ret;
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalResourceFetchProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/LocalResourceFetchProducer", DoNotGenerateAcw=true)]
	public class LocalResourceFetchProducer : global::Com.Facebook.Imagepipeline.Producers.LocalFetchProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalResourceFetchProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string PRODUCER_NAME = (string) "LocalResourceFetchProducer";

		/// <summary>
		/// Per-class cache of the Java class reference, kept apart from the file producer's field
		/// so that each wrapper resolves its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved on first read and reused afterward, in the same way as
		/// LocalFileFetchProducer.class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/LocalResourceFetchProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members identify this exact wrapper so that calls from managed subclasses can
		/// be routed nonvirtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalResourceFetchProducer); }
		}

		/// <summary>
		/// Wraps an existing Java object, keeping or taking over the reference according to
		/// transfer.
		/// </summary>
		protected LocalResourceFetchProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalResourceFetchProducer']/constructor[@name='LocalResourceFetchProducer' and count(parameter)=3 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.facebook.common.memory.PooledByteBufferFactory'] and parameter[3][@type='android.content.res.Resources']]"
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/res/Resources;)V", "")]
		public unsafe LocalResourceFetchProducer (global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory, global::Android.Content.Res.Resources resources)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java peer already exists, so the constructor stops
			// without allocating another.
			if (Handle != IntPtr.Zero)
				return;

			// Three argument slots follow the Java constructor's order: executor, buffer factory,
			// then resources; changing this order must match the signature string.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (pooledByteBufferFactory);
			__args [2] = new JValue (resources);
			// Subclasses are created through their own Java type by signature, so the Java
			// object's class matches the managed type that was constructed.
			if (GetType () != typeof (LocalResourceFetchProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/res/Resources;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/res/Resources;)V", __args);
				return;
			}

			// The constructor ID for the three-argument signature is looked up once and stored in
			// the static field declared after this constructor.
			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_Resources_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_Resources_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Lcom/facebook/common/memory/PooledByteBufferFactory;Landroid/content/res/Resources;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_Resources_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_Resources_, __args);
		}

		/// <summary>
		/// Cached ID of the three-argument Java constructor, zero until first needed.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_common_memory_PooledByteBufferFactory_Landroid_content_res_Resources_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built delegate behind the getProducerName callback for this class, separate from
		/// the file producer's delegate of the same name.
		/// </summary>
		static Delegate cb_getProducerName;
#pragma warning restore 0169

		static Delegate GetGetProducerNameHandler ()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducerName);
			return cb_getProducerName;
		}

		/// <summary>
		/// Java-to-managed path for getProducerName: the peer is found without owning its
		/// reference, and the virtual ProducerName call lets a managed override answer.
		/// </summary>
		static IntPtr n_GetProducerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.LocalResourceFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalResourceFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string reference is created for the return, and the Java side becomes its
			// owner.
			return JNIEnv.NewString (__this.ProducerName);
		}
#pragma warning disable 0169
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning restore 0169

		static Delegate GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Java-to-managed path for getEncodedImage: both references stay owned by the caller, and
		/// the request is passed to the managed method as a wrapper.
		/// </summary>
		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Producers.LocalResourceFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalResourceFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			// A null result from the managed method is passed back to Java as whatever handle
			// ToLocalJniHandle produces for it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImage (imageRequest));
			return __ret;
		}

		/// <summary>
		/// Method IDs for this class's own getProducerName and getEncodedImage, resolved against
		/// this class_ref rather than the file producer's.
		/// </summary>
		static IntPtr id_getProducerName;
		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalResourceFetchProducer']/method[@name='getProducerName' and count(parameter)=0]"
		[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
		protected override unsafe string ProducerName {
			get {
				// Looks up and stores the method ID on first read, then calls the Java getter.
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID (class_ref, "getProducerName", "()Ljava/lang/String;");
				// A nonvirtual call for subclasses keeps a base call from a managed override from
				// dispatching back to that override through the JNI callback.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProducerName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalResourceFetchProducer']/method[@name='getEncodedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		protected override unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage GetEncodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// First use resolves the getEncodedImage ID on this Java class and stores it for later
			// virtual calls.
			if (id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret;
			// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
			// ThresholdType, and the result wrapper takes over the returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage>(JNIEnv.CallObjectMethod (Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalVideoThumbnailProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/LocalVideoThumbnailProducer", DoNotGenerateAcw=true)]
	public class LocalVideoThumbnailProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalVideoThumbnailProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string ProducerName = (string) "VideoThumbnailProducer";

		/// <summary>
		/// Java class reference for the video thumbnail producer, resolved once through class_ref
		/// and reused by all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/LocalVideoThumbnailProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members mark this exact type; unlike the fetch producers, this class derives
		/// straight from Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalVideoThumbnailProducer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected LocalVideoThumbnailProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalVideoThumbnailProducer']/constructor[@name='LocalVideoThumbnailProducer' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='android.content.ContentResolver']]"
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Landroid/content/ContentResolver;)V", "")]
		public unsafe LocalVideoThumbnailProducer (global::Java.Util.Concurrent.IExecutor executor, global::Android.Content.ContentResolver contentResolver)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java peer is created only if none is attached yet.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments in Java constructor order: the executor first, then the content resolver.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (contentResolver);
			// A managed subclass is instantiated by signature through its own Java type, so Java
			// calls to overridden methods reach the subclass.
			if (GetType () != typeof (LocalVideoThumbnailProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Executor;Landroid/content/ContentResolver;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/Executor;Landroid/content/ContentResolver;)V", __args);
				return;
			}

			// For this exact type, the two-argument constructor ID is cached on first construction
			// and reused afterward.
			if (id_ctor_Ljava_util_concurrent_Executor_Landroid_content_ContentResolver_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Landroid_content_ContentResolver_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Landroid/content/ContentResolver;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Landroid_content_ContentResolver_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Landroid_content_ContentResolver_, __args);
		}

		/// <summary>
		/// Cached constructor ID, zero until the first direct construction of this type.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Landroid_content_ContentResolver_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created delegate that Java calls for produceResults; it stays null until the
		/// runtime asks the handler for it.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the wrapped delegate once, so that every registration uses the same delegate
		/// instance.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Java-to-managed path for produceResults: it has no return value, so the static callback
		/// returns nothing to Java once the managed call finishes.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.LocalVideoThumbnailProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.LocalVideoThumbnailProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Consumer and context are wrapped as their managed interfaces without taking over the
			// references, which stay owned by the JNI caller.
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed subclass override of ProduceResults handle the
			// request.
			__this.ProduceResults (consumer, producerContext);
		}

		/// <summary>
		/// Method ID for produceResults, zero until ProduceResults first runs.
		/// </summary>
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='LocalVideoThumbnailProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			// Resolves the Java produceResults ID on this class the first time it is needed.
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");

			// Two argument slots carry the consumer and context references into the Java call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// For this exact type the Java method is called virtually; for a managed subclass it
			// is called nonvirtually on ThresholdClass, so that a base call from an override runs
			// the Java implementation instead of coming back through the callback.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Explicit implementation of IProducer.ProduceResults, so that calls made through the
		/// interface reach the virtual ProduceResults above.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			// The consumer is passed through JavaCast to IConsumer before the virtual method is
			// called, and the context is forwarded unchanged.
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (consumer), producerContext);
		}

	}
}
