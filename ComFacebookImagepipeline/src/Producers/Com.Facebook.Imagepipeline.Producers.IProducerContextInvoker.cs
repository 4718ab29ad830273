/*
 * Wraps a Java producer-context object so managed code can reach it through JNI. Managed code can
 * read its caller context, id, image request, prefetch and intermediate-result flags, listener,
 * lowest permitted request level and priority, and can register callbacks on it. As in the
 * callbacks wrapper, the constructor rejects handles whose object is not a ProducerContext, then
 * holds a global reference to its concrete class, and each getter caches its method ID on first
 * use. Object results come back as local references whose ownership passes to GetObject; strings
 * are converted with JNIEnv.GetString, and booleans return directly. Static n_ methods run the
 * reverse path, turning a managed implementation's results into JNI handles or strings for Java
 * callers.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='ProducerContext']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/ProducerContext", DoNotGenerateAcw=true)]
	internal class IProducerContextInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducerContext {

		/// <summary>
		/// Interface class, looked up once per type and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/producers/ProducerContext");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProducerContextInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: created
		/// in the constructor, deleted in Dispose, and the base for every GetMethodID call below.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Facebook.Imagepipeline.Producers.IProducerContext GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base-constructor argument, so a handle that is not a ProducerContext
		/// throws InvalidCastException before the base receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.producers.ProducerContext"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a repeated Dispose skip the delete instead of freeing
			// the same reference twice; base.Dispose runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProducerContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference tied to the current JNI frame, so it is
			// copied to a global one that outlives the constructor, and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily built delegate through which Java-side calls to getCallerContext reach managed
		/// code; the same build-once, reuse pattern holds for every cb_ field in this class.
		/// </summary>
		static Delegate cb_getCallerContext;
#pragma warning disable 0169
		static Delegate GetGetCallerContextHandler ()
		{
			if (cb_getCallerContext == null)
				cb_getCallerContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallerContext);
			return cb_getCallerContext;
		}

		static IntPtr n_GetCallerContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the Java caller a local reference to the managed property's
			// result.
			return JNIEnv.ToLocalJniHandle (__this.CallerContext);
		}
#pragma warning restore 0169

		IntPtr id_getCallerContext;
		public global::Java.Lang.Object CallerContext {
			get {
				// The ID is looked up against class_ref only on the first read and kept
				// afterwards; "()Ljava/lang/Object;" means no parameters and an object result.
				if (id_getCallerContext == IntPtr.Zero)
					id_getCallerContext = JNIEnv.GetMethodID (class_ref, "getCallerContext", "()Ljava/lang/Object;");
				// CallObjectMethod returns a local reference; TransferLocalRef passes its
				// ownership to GetObject, so the getter does not release it itself.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getCallerContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed Id for the Java caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString takes over the returned local reference and yields a managed string
				// with the Java string's contents.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageRequest;
#pragma warning disable 0169
		static Delegate GetGetImageRequestHandler ()
		{
			if (cb_getImageRequest == null)
				cb_getImageRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageRequest);
			return cb_getImageRequest;
		}

		static IntPtr n_GetImageRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local handle for the managed ImageRequest, as n_GetCallerContext does for
			// its object.
			return JNIEnv.ToLocalJniHandle (__this.ImageRequest);
		}
#pragma warning restore 0169

		IntPtr id_getImageRequest;
		public global::Com.Facebook.Imagepipeline.Request.ImageRequest ImageRequest {
			get {
				if (id_getImageRequest == IntPtr.Zero)
					id_getImageRequest = JNIEnv.GetMethodID (class_ref, "getImageRequest", "()Lcom/facebook/imagepipeline/request/ImageRequest;");
				// GetMethodID finds the method only if its Java return type matches the
				// ImageRequest descriptor exactly; the result is wrapped as the managed
				// ImageRequest, with the local reference transferred.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (JNIEnv.CallObjectMethod (Handle, id_getImageRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isIntermediateResultExpected;
#pragma warning disable 0169
		static Delegate GetIsIntermediateResultExpectedHandler ()
		{
			if (cb_isIntermediateResultExpected == null)
				cb_isIntermediateResultExpected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIntermediateResultExpected);
			return cb_isIntermediateResultExpected;
		}

		static bool n_IsIntermediateResultExpected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Booleans cross JNI as plain values, so no handle conversion is needed in either
			// direction.
			return __this.IsIntermediateResultExpected;
		}
#pragma warning restore 0169

		IntPtr id_isIntermediateResultExpected;
		public bool IsIntermediateResultExpected {
			get {
				if (id_isIntermediateResultExpected == IntPtr.Zero)
					id_isIntermediateResultExpected = JNIEnv.GetMethodID (class_ref, "isIntermediateResultExpected", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isIntermediateResultExpected);
			}
		}

		static Delegate cb_isPrefetch;
#pragma warning disable 0169
		static Delegate GetIsPrefetchHandler ()
		{
			if (cb_isPrefetch == null)
				cb_isPrefetch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPrefetch);
			return cb_isPrefetch;
		}

		static bool n_IsPrefetch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same direct boolean pass-through as n_IsIntermediateResultExpected.
			return __this.IsPrefetch;
		}
#pragma warning restore 0169

		IntPtr id_isPrefetch;
		public bool IsPrefetch {
			get {
				if (id_isPrefetch == IntPtr.Zero)
					id_isPrefetch = JNIEnv.GetMethodID (class_ref, "isPrefetch", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPrefetch);
			}
		}

		static Delegate cb_getListener;
#pragma warning disable 0169
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed listener into a local handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

		IntPtr id_getListener;
		public global::Com.Facebook.Imagepipeline.Producers.IProducerListener Listener {
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;");
				// Wraps the returned ProducerListener object as the managed listener interface,
				// taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerListener> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLowestPermittedRequestLevel;
#pragma warning disable 0169
		static Delegate GetGetLowestPermittedRequestLevelHandler ()
		{
			if (cb_getLowestPermittedRequestLevel == null)
				cb_getLowestPermittedRequestLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowestPermittedRequestLevel);
			return cb_getLowestPermittedRequestLevel;
		}

		static IntPtr n_GetLowestPermittedRequestLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// RequestLevel is a Java object here, not a primitive, so it crosses as a handle like
			// any other reference.
			return JNIEnv.ToLocalJniHandle (__this.LowestPermittedRequestLevel);
		}
#pragma warning restore 0169

		IntPtr id_getLowestPermittedRequestLevel;
		public global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel LowestPermittedRequestLevel {
			get {
				if (id_getLowestPermittedRequestLevel == IntPtr.Zero)
					id_getLowestPermittedRequestLevel = JNIEnv.GetMethodID (class_ref, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (JNIEnv.CallObjectMethod (Handle, id_getLowestPermittedRequestLevel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriority);
			return cb_getPriority;
		}

		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		IntPtr id_getPriority;
		public global::Com.Facebook.Imagepipeline.Common.Priority Priority {
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()Lcom/facebook/imagepipeline/common/Priority;");
				// Priority is also returned as an object reference, wrapped with ownership of the
				// local reference transferred.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (JNIEnv.CallObjectMethod (Handle, id_getPriority), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls into addCallbacks; its Action type has a third IntPtr for the
		/// callbacks argument.
		/// </summary>
		static Delegate cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_;
#pragma warning disable 0169
		static Delegate GetAddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_Handler ()
		{
			if (cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ == null)
				cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_);
			return cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_;
		}

		static void n_AddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming argument is resolved to its managed wrapper without taking ownership of
			// the caller's reference.
			global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCallbacks (p0);
		}
#pragma warning restore 0169

		IntPtr id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_;
		public unsafe void AddCallbacks (global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks p0)
		{
			if (id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ == IntPtr.Zero)
				id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ = JNIEnv.GetMethodID (class_ref, "addCallbacks", "(Lcom/facebook/imagepipeline/producers/ProducerContextCallbacks;)V");
			// A one-element argument array on the stack holds the single parameter; stackalloc is
			// why the method is unsafe, and the array lives only for this call.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's JNI handle to the Java method.
			__args [0] = new JValue (p0);
			// Invokes addCallbacks on the wrapped context with the argument array.
			JNIEnv.CallVoidMethod  (Handle, id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_, __args);
		}

	}
}
