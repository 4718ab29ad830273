/*
 * Wraps a Java image-pipeline class as a managed peer. Each C# member forwards to the matching
 * Java method through JNI, and the class handle and every method ID are cached lazily in static
 * fields shared by all instances. The public constructor builds the Java object from nine
 * arguments. The two properties and four methods return the Java producer wrapped as IProducer.
 * Each member compares GetType() with ThresholdType to pick a virtual call, or a non-virtual call
 * when a managed subclass is involved. The handler/n_ pairs let Java calls reach managed
 * overrides, and every member needs Handle to be bound first by a constructor.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']"
	[global::Android.Runtime.Register("com/facebook/imagepipeline/core/ProducerSequenceFactory", DoNotGenerateAcw=true)]
	public class ProducerSequenceFactory : global::Java.Lang.Object
	{

		/// <summary>
		/// Global class handle, zero until class_ref first runs. FindClass fills it through the ref
		/// argument, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and non-virtual call below goes through this property, so the
		/// class is resolved at most once per process, on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ProducerSequenceFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class of the non-virtual calls below, so a managed subclass still
		/// reaches this Java class's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType() to decide whether the caller is exactly this
		/// type or a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ProducerSequenceFactory); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped: it binds the given reference with the
		/// stated ownership and creates no new Java instance.
		/// </summary>
		protected ProducerSequenceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, zero until this exact type is first constructed directly. The
		/// subclass path never reads it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_ContentResolver_Lcom_facebook_imagepipeline_core_ProducerFactory_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ZZLcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ZZZ;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']/constructor[@name='ProducerSequenceFactory' and count(parameter)=9 and parameter[1][@type='android.content.ContentResolver'] and parameter[2][@type='com.facebook.imagepipeline.core.ProducerFactory'] and parameter[3][@type='com.facebook.imagepipeline.producers.NetworkFetcher'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='com.facebook.imagepipeline.producers.ThreadHandoffProducerQueue'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/ContentResolver;Lcom/facebook/imagepipeline/core/ProducerFactory;Lcom/facebook/imagepipeline/producers/NetworkFetcher;ZZLcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;ZZZ)V", "")]
		public unsafe ProducerSequenceFactory (global::Android.Content.ContentResolver contentResolver, global::Com.Facebook.Imagepipeline.Core.ProducerFactory producerFactory, global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher networkFetcher, bool resizeAndRotateEnabledForNetwork, bool webpSupportEnabled, global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducerQueue threadHandoffProducerQueue, bool useDownsamplingRatio, bool useBitmapPrepareToDraw, bool partialImageCachingEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so returning
			// early keeps a second Java instance from being created for it.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature: ContentResolver, ProducerFactory, NetworkFetcher, two booleans,
			// ThreadHandoffProducerQueue, then three booleans. The slot order in __args must match
			// it exactly.
			const string __id = "(Landroid/content/ContentResolver;Lcom/facebook/imagepipeline/core/ProducerFactory;Lcom/facebook/imagepipeline/producers/NetworkFetcher;ZZLcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;ZZZ)V";
			try {
				// The nine stack slots live only for this call, which is all the JNI calls below
				// need. Slots 3 and 4 carry the first two flags, slot 5 the queue and slots 6 to 8
				// the remaining flags.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (contentResolver);
				__args [1] = new JValue (producerFactory);
				__args [2] = new JValue (networkFetcher);
				__args [3] = new JValue (resizeAndRotateEnabledForNetwork);
				__args [4] = new JValue (webpSupportEnabled);
				__args [5] = new JValue (threadHandoffProducerQueue);
				__args [6] = new JValue (useDownsamplingRatio);
				__args [7] = new JValue (useBitmapPrepareToDraw);
				__args [8] = new JValue (partialImageCachingEnabled);
				// For a managed subclass, the instance is created from the runtime type, so the
				// Java class that stands for the subclass is built rather than this one. The
				// cached ID of this class is not used on that path.
				if (GetType () != typeof (ProducerSequenceFactory)) {
					// SetHandle takes over the local reference returned by StartCreateInstance
					// (TransferLocalRef), binding the peer before construction is finished.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Finishes construction with the same signature and arguments after the handle
					// is set. The early return skips the direct-type path below.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is looked up once and then reused by every later direct
				// construction of this exact type.
				if (id_ctor_Landroid_content_ContentResolver_Lcom_facebook_imagepipeline_core_ProducerFactory_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ZZLcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ZZZ == IntPtr.Zero)
					id_ctor_Landroid_content_ContentResolver_Lcom_facebook_imagepipeline_core_ProducerFactory_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ZZLcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ZZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/ContentResolver;Lcom/facebook/imagepipeline/core/ProducerFactory;Lcom/facebook/imagepipeline/producers/NetworkFetcher;ZZLcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;ZZZ)V");
				// Same start, bind, finish order as the subclass path, but aimed at class_ref and
				// the cached constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_ContentResolver_Lcom_facebook_imagepipeline_core_ProducerFactory_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ZZLcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ZZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_ContentResolver_Lcom_facebook_imagepipeline_core_ProducerFactory_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ZZLcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_ZZZ, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']/method[@name='getLocalFileFetchEncodedImageProducerSequence' and count(parameter)=0]"
		public virtual global::Com.Facebook.Imagepipeline.Producers.IProducer LocalFileFetchEncodedImageProducerSequence {
			// The third Register argument names the handler getter that Java uses to reach a
			// managed override of this getter.
			[Register ("getLocalFileFetchEncodedImageProducerSequence", "()Lcom/facebook/imagepipeline/producers/Producer;", "GetGetLocalFileFetchEncodedImageProducerSequenceHandler")]
			get {
				// Lazy method-ID cache. It is only used on the exact-type branch.
				if (id_getLocalFileFetchEncodedImageProducerSequence == IntPtr.Zero)
					id_getLocalFileFetchEncodedImageProducerSequence = JNIEnv.GetMethodID (class_ref, "getLocalFileFetchEncodedImageProducerSequence", "()Lcom/facebook/imagepipeline/producers/Producer;");
				// For exactly this type, a virtual JNI call is enough. For a subclass,
				// CallNonvirtualObjectMethod on ThresholdClass runs the Java implementation
				// directly, so a managed override that calls base does not loop back into itself
				// through Java dispatch. That branch looks up its method ID on every call instead
				// of caching it. The returned local reference is handed to GetObject with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallObjectMethod (Handle, id_getLocalFileFetchEncodedImageProducerSequence), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalFileFetchEncodedImageProducerSequence", "()Lcom/facebook/imagepipeline/producers/Producer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java-to-managed delegate once built, so it is created at most once.
		/// </summary>
		static Delegate cb_getLocalFileFetchEncodedImageProducerSequence;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above, this getter is how the runtime obtains the
		/// callback. It wraps n_GetLocalFileFetchEncodedImageProducerSequence with
		/// JNINativeWrapper.CreateDelegate on first request and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetLocalFileFetchEncodedImageProducerSequenceHandler ()
		{
			if (cb_getLocalFileFetchEncodedImageProducerSequence == null)
				cb_getLocalFileFetchEncodedImageProducerSequence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalFileFetchEncodedImageProducerSequence);
			return cb_getLocalFileFetchEncodedImageProducerSequence;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this. The Java this is mapped to
		/// its managed peer without taking ownership, because the reference belongs to the caller.
		/// </summary>
		static IntPtr n_GetLocalFileFetchEncodedImageProducerSequence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property, which may be a managed override, and returns the result to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LocalFileFetchEncodedImageProducerSequence);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the getter, zero until the property is first read on an exact-type
		/// instance.
		/// </summary>
		static IntPtr id_getLocalFileFetchEncodedImageProducerSequence;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']/method[@name='getNetworkFetchEncodedImageProducerSequence' and count(parameter)=0]"
		public virtual global::Com.Facebook.Imagepipeline.Producers.IProducer NetworkFetchEncodedImageProducerSequence {
			// Registered with its own handler, so Java can reach managed overrides of this getter
			// as well.
			[Register ("getNetworkFetchEncodedImageProducerSequence", "()Lcom/facebook/imagepipeline/producers/Producer;", "GetGetNetworkFetchEncodedImageProducerSequenceHandler")]
			get {
				// Same lazy caching as the local-file getter. The ID is reused for every later
				// exact-type read.
				if (id_getNetworkFetchEncodedImageProducerSequence == IntPtr.Zero)
					id_getNetworkFetchEncodedImageProducerSequence = JNIEnv.GetMethodID (class_ref, "getNetworkFetchEncodedImageProducerSequence", "()Lcom/facebook/imagepipeline/producers/Producer;");
				// The branching on ThresholdType matches the local-file getter: a virtual call for
				// this type, and for subclasses a non-virtual call with an uncached ID lookup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallObjectMethod (Handle, id_getNetworkFetchEncodedImageProducerSequence), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkFetchEncodedImageProducerSequence", "()Lcom/facebook/imagepipeline/producers/Producer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for this getter, null until the handler first runs.
		/// </summary>
		static Delegate cb_getNetworkFetchEncodedImageProducerSequence;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate around n_GetNetworkFetchEncodedImageProducerSequence the
		/// first time the runtime requests it.
		/// </summary>
		static Delegate GetGetNetworkFetchEncodedImageProducerSequenceHandler ()
		{
			if (cb_getNetworkFetchEncodedImageProducerSequence == null)
				cb_getNetworkFetchEncodedImageProducerSequence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkFetchEncodedImageProducerSequence);
			return cb_getNetworkFetchEncodedImageProducerSequence;
		}

		/// <summary>
		/// Entry point from Java. It maps the Java this to its managed peer without owning the
		/// reference, then reads the property.
		/// </summary>
		static IntPtr n_GetNetworkFetchEncodedImageProducerSequence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value returned to Java is a fresh local reference to the producer's Java object.
			return JNIEnv.ToLocalJniHandle (__this.NetworkFetchEncodedImageProducerSequence);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, zero until first used on the exact-type branch.
		/// </summary>
		static IntPtr id_getNetworkFetchEncodedImageProducerSequence;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']/method[@name='getDecodedImagePrefetchProducerSequence' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getDecodedImagePrefetchProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;", "GetGetDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IProducer GetDecodedImagePrefetchProducerSequence (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// The ID for the one-argument signature is looked up once and cached.
			if (id_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getDecodedImagePrefetchProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;");
			// One stack slot carries the request's Java handle, matching the single parameter in
			// the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			global::Com.Facebook.Imagepipeline.Producers.IProducer __ret;
			// Exact type gets a virtual call. A subclass gets a non-virtual call on ThresholdClass
			// so an override calling base reaches the Java body. Both branches pass the same
			// __args.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallObjectMethod (Handle, id_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodedImagePrefetchProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;"), __args), JniHandleOwnership.TransferLocalRef);
			// __ret is whatever GetObject produced from the returned local reference, which it
			// takes over.
			return __ret;
		}

		/// <summary>
		/// Cached Java-to-managed delegate for this method, null until the handler first runs.
		/// </summary>
		static Delegate cb_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the three-pointer delegate (env, this, request) on first request and then
		/// returns the cached copy.
		/// </summary>
		static Delegate GetGetDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Java calls this with raw handles. Both the Java this and the request are wrapped with
		/// DoNotTransfer, because those references stay owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden managed method and converts its IProducer to a new
			// local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDecodedImagePrefetchProducerSequence (imageRequest));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the one-argument signature, zero until first used.
		/// </summary>
		static IntPtr id_getDecodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']/method[@name='getDecodedImageProducerSequence' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getDecodedImageProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;", "GetGetDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IProducer GetDecodedImageProducerSequence (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// Lazy lookup and cache of the ID, shared by every instance of this exact type.
			if (id_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getDecodedImageProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;");
			// The single argument slot must stay in step with the one parameter in the signature
			// string.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			global::Com.Facebook.Imagepipeline.Producers.IProducer __ret;
			// The exact-type test selects virtual or non-virtual dispatch, as in the prefetch
			// method. The non-virtual branch looks its ID up again each call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallObjectMethod (Handle, id_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodedImageProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;"), __args), JniHandleOwnership.TransferLocalRef);
			// GetObject has already taken ownership of the returned local reference, so nothing
			// further is released here.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls into this method, filled once by the handler below.
		/// </summary>
		static Delegate cb_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the Java-to-managed callback, creating it once through JNINativeWrapper.
		/// </summary>
		static Delegate GetGetDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Converts both incoming handles to managed objects without taking their references.
		/// </summary>
		static IntPtr n_GetDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			// The returned handle is a new local reference that Java receives as the method
			// result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDecodedImageProducerSequence (imageRequest));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this one-argument call.
		/// </summary>
		static IntPtr id_getDecodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']/method[@name='getEncodedImagePrefetchProducerSequence' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImagePrefetchProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;", "GetGetEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IProducer GetEncodedImagePrefetchProducerSequence (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// Looked up on the first exact-type call and reused afterwards.
			if (id_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getEncodedImagePrefetchProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;");
			// The request is passed by its Java handle in the one slot the signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			global::Com.Facebook.Imagepipeline.Producers.IProducer __ret;
			// A subclass goes through the non-virtual branch, so the Java implementation runs even
			// when a managed override is calling base.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallObjectMethod (Handle, id_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImagePrefetchProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;"), __args), JniHandleOwnership.TransferLocalRef);
			// The result comes back as an IProducer wrapper over the Java object.
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache, null until the runtime first asks the handler.
		/// </summary>
		static Delegate cb_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetEncodedImagePrefetchProducerSequence once and then
		/// reuses it.
		/// </summary>
		static Delegate GetGetEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Java-side entry: it maps this and the request to managed objects without owning their
		/// references, then calls the possibly overridden method.
		/// </summary>
		static IntPtr n_GetEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			// The producer is handed back to Java as a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImagePrefetchProducerSequence (imageRequest));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for this method's signature.
		/// </summary>
		static IntPtr id_getEncodedImagePrefetchProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ProducerSequenceFactory']/method[@name='getEncodedImageProducerSequence' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImageProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;", "GetGetEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IProducer GetEncodedImageProducerSequence (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// Lazy ID lookup against class_ref, performed once for the exact-type path.
			if (id_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getEncodedImageProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;");
			// One argument slot, in the same order as the signature's single parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			global::Com.Facebook.Imagepipeline.Producers.IProducer __ret;
			// Virtual dispatch for this type, and non-virtual dispatch on ThresholdClass for
			// subclasses, matching every other member here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallObjectMethod (Handle, id_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImageProducerSequence", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/producers/Producer;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the IProducer that GetObject built from the transferred local reference.
			return __ret;
		}

		/// <summary>
		/// Holds the callback delegate once created, so repeated registration does not build a new
		/// one.
		/// </summary>
		static Delegate cb_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Named in this method's Register attribute. It builds the delegate on first use and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Entry point for Java calls to this method. Both handles are wrapped without transfer,
		/// because they belong to the JNI frame.
		/// </summary>
		static IntPtr n_GetEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method and turns its result into a local reference for Java to
			// receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImageProducerSequence (imageRequest));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID, zero until the first exact-type call.
		/// </summary>
		static IntPtr id_getEncodedImageProducerSequence_Lcom_facebook_imagepipeline_request_ImageRequest_;
	}
}
