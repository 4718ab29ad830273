/*
 * Wraps a Java producer-context object so C# code can create it, read its request, id, listener,
 * caller context, request level, priority and flags, register callbacks and cancel it. Each
 * instance member looks up a Java method ID once, caches it in a static field, and then calls that
 * method on the Java object behind Handle. Each overridable member also has a static n_ handler
 * that Java uses to call a managed override, together with a lazily built delegate that the
 * Register attribute names. The static CallOn… methods hand a list of callbacks to Java. The
 * setters whose names end in NoCallbacks return a list with that same element type, so their
 * result can be passed on to one of those static methods.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BaseProducerContext", DoNotGenerateAcw=true)]
	public class BaseProducerContext : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducerContext {
		/// <summary>
		/// Starts at zero. FindClass fills it through the ref argument on the first class_ref read,
		/// and later reads reuse the stored class reference instead of searching for the class
		/// again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base member so that method lookups in this type run against this Java class.
		/// Every method-ID lookup and static call below goes through this property, which resolves
		/// the class by its slash-separated JNI name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BaseProducerContext", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is used when the object is a managed
		/// subclass. The getters below compare GetType() with ThresholdType, and when they differ
		/// they call this class's method nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Dispatch key for every member. Suppose a managed subclass overrides Cancel and calls
		/// base.Cancel(). GetType() is then the subclass and differs from this type, so the call
		/// goes nonvirtually to the Java BaseProducerContext.cancel. A virtual call would reach the
		/// Java override, which calls back into the managed override and loops.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseProducerContext); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// decides whether the wrapper takes over the incoming reference or leaves it to the
		/// caller.
		/// </summary>
		protected BaseProducerContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the eight-argument Java constructor. It is filled on the first
		/// construction of an exact BaseProducerContext and reused by every later one.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/constructor[@name='BaseProducerContext' and count(parameter)=8 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.facebook.imagepipeline.producers.ProducerListener'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='com.facebook.imagepipeline.request.ImageRequest.RequestLevel'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='com.facebook.imagepipeline.common.Priority']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Lcom/facebook/imagepipeline/producers/ProducerListener;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;ZZLcom/facebook/imagepipeline/common/Priority;)V", "")]
		public unsafe BaseProducerContext (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, string id, global::Com.Facebook.Imagepipeline.Producers.IProducerListener producerListener, global::Java.Lang.Object callerContext, global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel lowestPermittedRequestLevel, bool isPrefetch, bool isIntermediateResultExpected, global::Com.Facebook.Imagepipeline.Common.Priority priority) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is nonzero here only when a Java peer
			// already exists, as when Java itself created this object. Returning here keeps a
			// second Java object from being made and bound to the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// The id string needs its own Java string. This makes a local reference that the
			// finally block deletes once the Java constructor has run, even if construction
			// throws. The other reference arguments are passed through the handles of their
			// wrappers.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// The eight slots must stay in the order of the JNI signature: request, id,
				// listener, caller context, request level, two booleans, then priority. Swapping
				// the two booleans would still pass JNI's type checks but would set the wrong
				// flags.
				JValue* __args = stackalloc JValue[8];
				__args [0] = new JValue (imageRequest);
				__args [1] = new JValue (native_id);
				__args [2] = new JValue (producerListener);
				__args [3] = new JValue (callerContext);
				__args [4] = new JValue (lowestPermittedRequestLevel);
				__args [5] = new JValue (isPrefetch);
				__args [6] = new JValue (isIntermediateResultExpected);
				__args [7] = new JValue (priority);
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java type and not of the plain base class. Otherwise Java calls would never
				// reach the managed overrides.
				if (GetType () != typeof (BaseProducerContext)) {
					// StartCreateInstance only allocates the Java object for the subclass's type.
					// SetHandle binds it to this wrapper and takes over the local reference, so
					// the wrapper is registered before any Java constructor code runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Lcom/facebook/imagepipeline/producers/ProducerListener;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;ZZLcom/facebook/imagepipeline/common/Priority;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument block. Because the handle
					// is already set, virtual calls made during Java construction can resolve to
					// this managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Lcom/facebook/imagepipeline/producers/ProducerListener;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;ZZLcom/facebook/imagepipeline/common/Priority;)V", __args);
					// Returns so the plain-class path below does not create a second Java object.
					return;
				}

				// Lazily resolves the constructor ID, named "<init>" in JNI, on the exact-type
				// path only. The subclass path resolves its constructor by signature on each call
				// instead.
				if (id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Lcom/facebook/imagepipeline/producers/ProducerListener;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;ZZLcom/facebook/imagepipeline/common/Priority;)V");
				// Same two-step creation as for a subclass, but on this class reference with the
				// cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the Java constructor once the handle is bound, so the object is fully
				// built before this constructor returns.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_, __args);
			} finally {
				// Frees only the id string's local reference. The wrapped arguments' references
				// belong to their own wrapper objects and are not touched here.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for getCallerContext. It is built on first request, and
		/// the same delegate is returned from then on.
		/// </summary>
		static Delegate cb_getCallerContext;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CallerContext. The runtime calls it while binding a
		/// managed subclass's override so that Java calls to getCallerContext reach that override.
		/// </summary>
		static Delegate GetGetCallerContextHandler ()
		{
			if (cb_getCallerContext == null)
				cb_getCallerContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallerContext);
			return cb_getCallerContext;
		}

		/// <summary>
		/// Entry point for Java calls. It turns the raw this-pointer into the managed instance,
		/// reads the property, which may be overridden, and returns a JNI handle of the result.
		/// </summary>
		static IntPtr n_GetCallerContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this, so the wrapper only
			// borrows the reference.
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference that Java takes over, so the managed object's own
			// handle stays valid after the call.
			return JNIEnv.ToLocalJniHandle (__this.CallerContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getCallerContext. It is set on the first read and used only on the
		/// exact-type branch.
		/// </summary>
		static IntPtr id_getCallerContext;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='getCallerContext' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object CallerContext {
			// The third Register argument ties this getter to GetGetCallerContextHandler, so
			// managed overrides are reachable from Java.
			[Register ("getCallerContext", "()Ljava/lang/Object;", "GetGetCallerContextHandler")]
			get {
				if (id_getCallerContext == IntPtr.Zero)
					id_getCallerContext = JNIEnv.GetMethodID (class_ref, "getCallerContext", "()Ljava/lang/Object;");
				// On the subclass branch the method ID is looked up on ThresholdClass again on
				// every call and is not cached. TransferLocalRef lets the returned wrapper take
				// over the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getCallerContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallerContext", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getId, built once by GetGetIdHandler.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java receives a new Java string built from the managed Id, so an override can return any
		/// C# string.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that becomes Java's return value. Java then owns
			// it, so it is not deleted here.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// Bound to GetGetIdHandler for Java calls into overrides of Id.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// The method ID is looked up once and stored for the virtual path.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString converts the Java string to a C# string and, with TransferLocalRef,
				// releases the local reference afterward. Callers therefore get a managed string
				// that holds no JNI reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getImageRequest.
		/// </summary>
		static Delegate cb_getImageRequest;
#pragma warning disable 0169
		static Delegate GetGetImageRequestHandler ()
		{
			if (cb_getImageRequest == null)
				cb_getImageRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageRequest);
			return cb_getImageRequest;
		}

		/// <summary>
		/// Lets Java read ImageRequest through a managed override. The returned wrapper is turned
		/// back into a local handle for Java.
		/// </summary>
		static IntPtr n_GetImageRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference, so the ImageRequest wrapper's own
			// handle is not given away.
			return JNIEnv.ToLocalJniHandle (__this.ImageRequest);
		}
#pragma warning restore 0169

		static IntPtr id_getImageRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='getImageRequest' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequest ImageRequest {
			// Links the getter to its handler so Java can reach overrides.
			[Register ("getImageRequest", "()Lcom/facebook/imagepipeline/request/ImageRequest;", "GetGetImageRequestHandler")]
			get {
				if (id_getImageRequest == IntPtr.Zero)
					id_getImageRequest = JNIEnv.GetMethodID (class_ref, "getImageRequest", "()Lcom/facebook/imagepipeline/request/ImageRequest;");
				// The Java call returns a local reference that the ImageRequest wrapper takes over
				// through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (JNIEnv.CallObjectMethod (Handle, id_getImageRequest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageRequest", "()Lcom/facebook/imagepipeline/request/ImageRequest;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for isCancelled. Like the other boolean members, it needs no reference
		/// handling because JNI passes the value directly.
		/// </summary>
		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Returns the managed IsCancelled value to Java, including any override.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		static IntPtr id_isCancelled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='isCancelled' and count(parameter)=0]"
		public virtual unsafe bool IsCancelled {
			// Ties IsCancelled to GetIsCancelledHandler.
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// CallBooleanMethod returns a plain bool, so no local reference needs to be
				// released on either branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCancelled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCancelled", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isIntermediateResultExpected.
		/// </summary>
		static Delegate cb_isIntermediateResultExpected;
#pragma warning disable 0169
		static Delegate GetIsIntermediateResultExpectedHandler ()
		{
			if (cb_isIntermediateResultExpected == null)
				cb_isIntermediateResultExpected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIntermediateResultExpected);
			return cb_isIntermediateResultExpected;
		}

		/// <summary>
		/// Hands Java the managed value of IsIntermediateResultExpected, as any override computes
		/// it.
		/// </summary>
		static bool n_IsIntermediateResultExpected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIntermediateResultExpected;
		}
#pragma warning restore 0169

		static IntPtr id_isIntermediateResultExpected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='isIntermediateResultExpected' and count(parameter)=0]"
		public virtual unsafe bool IsIntermediateResultExpected {
			// Ties this getter to its handler for Java calls into overrides.
			[Register ("isIntermediateResultExpected", "()Z", "GetIsIntermediateResultExpectedHandler")]
			get {
				// Resolves the method ID once, then reads the flag virtually or nonvirtually by
				// runtime type.
				if (id_isIntermediateResultExpected == IntPtr.Zero)
					id_isIntermediateResultExpected = JNIEnv.GetMethodID (class_ref, "isIntermediateResultExpected", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isIntermediateResultExpected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIntermediateResultExpected", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isPrefetch.
		/// </summary>
		static Delegate cb_isPrefetch;
#pragma warning disable 0169
		static Delegate GetIsPrefetchHandler ()
		{
			if (cb_isPrefetch == null)
				cb_isPrefetch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPrefetch);
			return cb_isPrefetch;
		}

		/// <summary>
		/// Passes IsPrefetch from a managed override back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsPrefetch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPrefetch;
		}
#pragma warning restore 0169

		static IntPtr id_isPrefetch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='isPrefetch' and count(parameter)=0]"
		public virtual unsafe bool IsPrefetch {
			// Registers the getter with GetIsPrefetchHandler.
			[Register ("isPrefetch", "()Z", "GetIsPrefetchHandler")]
			get {
				if (id_isPrefetch == IntPtr.Zero)
					id_isPrefetch = JNIEnv.GetMethodID (class_ref, "isPrefetch", "()Z");
				// Same dispatch rule as the other getters: virtual for the exact type, nonvirtual
				// on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPrefetch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPrefetch", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getListener.
		/// </summary>
		static Delegate cb_getListener;
#pragma warning disable 0169
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Returns the listener from the managed property to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is an interface, so this relies on the returned object having a Java
			// peer whose handle can be converted.
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

		static IntPtr id_getListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='getListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IProducerListener Listener {
			// Ties the listener getter to its handler.
			[Register ("getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;");
				// GetObject is asked for the listener interface type, so the wrapper it returns is
				// typed to that interface.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerListener> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getLowestPermittedRequestLevel.
		/// </summary>
		static Delegate cb_getLowestPermittedRequestLevel;
#pragma warning disable 0169
		static Delegate GetGetLowestPermittedRequestLevelHandler ()
		{
			if (cb_getLowestPermittedRequestLevel == null)
				cb_getLowestPermittedRequestLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowestPermittedRequestLevel);
			return cb_getLowestPermittedRequestLevel;
		}

		/// <summary>
		/// Lets Java read the request level through a managed override.
		/// </summary>
		static IntPtr n_GetLowestPermittedRequestLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The level is a Java object and not a number, so it is returned as a local reference
			// like the other object results.
			return JNIEnv.ToLocalJniHandle (__this.LowestPermittedRequestLevel);
		}
#pragma warning restore 0169

		static IntPtr id_getLowestPermittedRequestLevel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='getLowestPermittedRequestLevel' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel LowestPermittedRequestLevel {
			// Binds this getter to its handler for Java calls into overrides.
			[Register ("getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "GetGetLowestPermittedRequestLevelHandler")]
			get {
				if (id_getLowestPermittedRequestLevel == IntPtr.Zero)
					id_getLowestPermittedRequestLevel = JNIEnv.GetMethodID (class_ref, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
				// The nested RequestLevel wrapper takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (JNIEnv.CallObjectMethod (Handle, id_getLowestPermittedRequestLevel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getPriority.
		/// </summary>
		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Returns the managed Priority to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		static IntPtr id_getPriority;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='getPriority' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.Priority Priority {
			// Ties Priority to GetGetPriorityHandler.
			[Register ("getPriority", "()Lcom/facebook/imagepipeline/common/Priority;", "GetGetPriorityHandler")]
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()Lcom/facebook/imagepipeline/common/Priority;");
				// Like RequestLevel, Priority is read as a Java object reference and wrapped with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (JNIEnv.CallObjectMethod (Handle, id_getPriority), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPriority", "()Lcom/facebook/imagepipeline/common/Priority;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for addCallbacks. It takes one extra pointer argument and returns
		/// nothing, so it is an Action and not a Func.
		/// </summary>
		static Delegate cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_;
#pragma warning disable 0169
		static Delegate GetAddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_Handler ()
		{
			if (cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ == null)
				cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_);
			return cb_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_;
		}

		/// <summary>
		/// Java calls this with the callbacks object as a raw pointer. Both pointers are wrapped
		/// and the call goes to the managed AddCallbacks.
		/// </summary>
		static void n_AddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbacks)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callbacks argument is borrowed from Java with DoNotTransfer, so the wrapper does
			// not free Java's reference.
			global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks callbacks = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> (native_callbacks, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual managed method, so a managed override sees every
			// registration that Java makes.
			__this.AddCallbacks (callbacks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addCallbacks, used on the exact-type branch.
		/// </summary>
		static IntPtr id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='addCallbacks' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.producers.ProducerContextCallbacks']]"
		[Register ("addCallbacks", "(Lcom/facebook/imagepipeline/producers/ProducerContextCallbacks;)V", "GetAddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_Handler")]
		public virtual unsafe void AddCallbacks (global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks callbacks)
		{
			// The method ID is resolved only once and then reused.
			if (id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ == IntPtr.Zero)
				id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_ = JNIEnv.GetMethodID (class_ref, "addCallbacks", "(Lcom/facebook/imagepipeline/producers/ProducerContextCallbacks;)V");
			// Only one argument slot is needed. JValue takes the callbacks wrapper's handle, so
			// the callbacks object must already have a Java peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callbacks);
			// The void call has no result to wrap. Only the dispatch choice differs between the
			// branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCallbacks", "(Lcom/facebook/imagepipeline/producers/ProducerContextCallbacks;)V"), __args);
		}

		/// <summary>
		/// Cached static method ID. There is no handler delegate because static Java methods cannot
		/// be overridden from C#, so Register leaves that argument empty.
		/// </summary>
		static IntPtr id_callOnCancellationRequested_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='callOnCancellationRequested' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.facebook.imagepipeline.producers.ProducerContextCallbacks&gt;']]"
		[Register ("callOnCancellationRequested", "(Ljava/util/List;)V", "")]
		public static unsafe void CallOnCancellationRequested (global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> callbacks)
		{
			// GetStaticMethodID is required here. An instance method ID would not match a static
			// call.
			if (id_callOnCancellationRequested_Ljava_util_List_ == IntPtr.Zero)
				id_callOnCancellationRequested_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "callOnCancellationRequested", "(Ljava/util/List;)V");
			// Copies or wraps the managed list as a Java List local reference, because Java cannot
			// read a .NET list directly.
			IntPtr native_callbacks = global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (callbacks);
			try {
				// The single argument slot holds the Java List handle made above.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_callbacks);
				// The call is made on the class reference with no instance, since the Java method
				// is static.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_callOnCancellationRequested_Ljava_util_List_, __args);
			} finally {
				// Deletes the list's local reference even if the Java call throws, so repeated
				// calls do not build up local references.
				JNIEnv.DeleteLocalRef (native_callbacks);
			}
		}

		/// <summary>
		/// Cached static method ID for the intermediate-result change notice.
		/// </summary>
		static IntPtr id_callOnIsIntermediateResultExpectedChanged_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='callOnIsIntermediateResultExpectedChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.facebook.imagepipeline.producers.ProducerContextCallbacks&gt;']]"
		[Register ("callOnIsIntermediateResultExpectedChanged", "(Ljava/util/List;)V", "")]
		public static unsafe void CallOnIsIntermediateResultExpectedChanged (global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> callbacks)
		{
			// The ID is resolved once with the static lookup, as for the other CallOn… methods.
			if (id_callOnIsIntermediateResultExpectedChanged_Ljava_util_List_ == IntPtr.Zero)
				id_callOnIsIntermediateResultExpectedChanged_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "callOnIsIntermediateResultExpectedChanged", "(Ljava/util/List;)V");
			// The list is converted to a Java List just for the call, and that reference is
			// dropped in the finally block.
			IntPtr native_callbacks = global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (callbacks);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_callbacks);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_callOnIsIntermediateResultExpectedChanged_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbacks);
			}
		}

		/// <summary>
		/// Cached static method ID for the prefetch change notice.
		/// </summary>
		static IntPtr id_callOnIsPrefetchChanged_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='callOnIsPrefetchChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.facebook.imagepipeline.producers.ProducerContextCallbacks&gt;']]"
		[Register ("callOnIsPrefetchChanged", "(Ljava/util/List;)V", "")]
		public static unsafe void CallOnIsPrefetchChanged (global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> callbacks)
		{
			// The method is static, so it is looked up with GetStaticMethodID on class_ref.
			if (id_callOnIsPrefetchChanged_Ljava_util_List_ == IntPtr.Zero)
				id_callOnIsPrefetchChanged_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "callOnIsPrefetchChanged", "(Ljava/util/List;)V");
			// Builds a local Java List from the callbacks. It lives only until the finally block
			// below.
			IntPtr native_callbacks = global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (callbacks);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_callbacks);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_callOnIsPrefetchChanged_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbacks);
			}
		}

		/// <summary>
		/// Cached static method ID for the priority change notice.
		/// </summary>
		static IntPtr id_callOnPriorityChanged_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='callOnPriorityChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.facebook.imagepipeline.producers.ProducerContextCallbacks&gt;']]"
		[Register ("callOnPriorityChanged", "(Ljava/util/List;)V", "")]
		public static unsafe void CallOnPriorityChanged (global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> callbacks)
		{
			// This ID is resolved only once and reused after that.
			if (id_callOnPriorityChanged_Ljava_util_List_ == IntPtr.Zero)
				id_callOnPriorityChanged_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "callOnPriorityChanged", "(Ljava/util/List;)V");
			// Converts the callbacks, calls the static Java method, and releases the list
			// reference in finally, the same way as the other CallOn… methods.
			IntPtr native_callbacks = global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (callbacks);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_callbacks);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_callOnPriorityChanged_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbacks);
			}
		}

		/// <summary>
		/// Delegate cache for cancel, typed as an Action because cancel takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Forwards a Java cancel call to the managed Cancel so that overrides run.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// The cancel method ID is resolved only once.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// Only the dispatch branch differs. Neither branch has a result to wrap.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		/// <summary>
		/// Delegate cache for cancelNoCallbacks, which returns a list handle to Java.
		/// </summary>
		static Delegate cb_cancelNoCallbacks;
#pragma warning disable 0169
		static Delegate GetCancelNoCallbacksHandler ()
		{
			if (cb_cancelNoCallbacks == null)
				cb_cancelNoCallbacks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CancelNoCallbacks);
			return cb_cancelNoCallbacks;
		}

		/// <summary>
		/// Runs the managed CancelNoCallbacks and hands its list to Java.
		/// </summary>
		static IntPtr n_CancelNoCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList is converted into a Java List local reference, which Java takes
			// over as the return value.
			return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (__this.CancelNoCallbacks ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for cancelNoCallbacks, which returns a java.util.List.
		/// </summary>
		static IntPtr id_cancelNoCallbacks;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='cancelNoCallbacks' and count(parameter)=0]"
		[Register ("cancelNoCallbacks", "()Ljava/util/List;", "GetCancelNoCallbacksHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> CancelNoCallbacks ()
		{
			// Resolves the method ID once for the virtual branch.
			if (id_cancelNoCallbacks == IntPtr.Zero)
				id_cancelNoCallbacks = JNIEnv.GetMethodID (class_ref, "cancelNoCallbacks", "()Ljava/util/List;");
			// FromJniHandle wraps the returned Java List and takes over its local reference. The
			// C# IList returned to the caller is therefore backed by the Java list.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_cancelNoCallbacks), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelNoCallbacks", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the boolean setter that returns a callback list.
		/// </summary>
		static Delegate cb_setIsIntermediateResultExpectedNoCallbacks_Z;
#pragma warning disable 0169
		static Delegate GetSetIsIntermediateResultExpectedNoCallbacks_ZHandler ()
		{
			if (cb_setIsIntermediateResultExpectedNoCallbacks_Z == null)
				cb_setIsIntermediateResultExpectedNoCallbacks_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIsIntermediateResultExpectedNoCallbacks_Z);
			return cb_setIsIntermediateResultExpectedNoCallbacks_Z;
		}

		/// <summary>
		/// The flag arrives as a plain bool. Only the returned list needs reference conversion.
		/// </summary>
		static IntPtr n_SetIsIntermediateResultExpectedNoCallbacks_Z (IntPtr jnienv, IntPtr native__this, bool isIntermediateResultExpected)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result to a Java List local reference for Java to own.
			return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (__this.SetIsIntermediateResultExpectedNoCallbacks (isIntermediateResultExpected));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setIsIntermediateResultExpectedNoCallbacks.
		/// </summary>
		static IntPtr id_setIsIntermediateResultExpectedNoCallbacks_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='setIsIntermediateResultExpectedNoCallbacks' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsIntermediateResultExpectedNoCallbacks", "(Z)Ljava/util/List;", "GetSetIsIntermediateResultExpectedNoCallbacks_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> SetIsIntermediateResultExpectedNoCallbacks (bool isIntermediateResultExpected)
		{
			if (id_setIsIntermediateResultExpectedNoCallbacks_Z == IntPtr.Zero)
				id_setIsIntermediateResultExpectedNoCallbacks_Z = JNIEnv.GetMethodID (class_ref, "setIsIntermediateResultExpectedNoCallbacks", "(Z)Ljava/util/List;");
			// One argument slot carries the new flag value by value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isIntermediateResultExpected);
			// The returned Java List is wrapped as an IList on both branches. Only the way the
			// method is reached differs.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_setIsIntermediateResultExpectedNoCallbacks_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsIntermediateResultExpectedNoCallbacks", "(Z)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setIsPrefetchNoCallbacks.
		/// </summary>
		static Delegate cb_setIsPrefetchNoCallbacks_Z;
#pragma warning disable 0169
		static Delegate GetSetIsPrefetchNoCallbacks_ZHandler ()
		{
			if (cb_setIsPrefetchNoCallbacks_Z == null)
				cb_setIsPrefetchNoCallbacks_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIsPrefetchNoCallbacks_Z);
			return cb_setIsPrefetchNoCallbacks_Z;
		}

		/// <summary>
		/// Java's boolean argument is passed straight to the managed setter. Its returned list goes
		/// back as a local handle.
		/// </summary>
		static IntPtr n_SetIsPrefetchNoCallbacks_Z (IntPtr jnienv, IntPtr native__this, bool isPrefetch)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (__this.SetIsPrefetchNoCallbacks (isPrefetch));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setIsPrefetchNoCallbacks.
		/// </summary>
		static IntPtr id_setIsPrefetchNoCallbacks_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='setIsPrefetchNoCallbacks' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsPrefetchNoCallbacks", "(Z)Ljava/util/List;", "GetSetIsPrefetchNoCallbacks_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> SetIsPrefetchNoCallbacks (bool isPrefetch)
		{
			if (id_setIsPrefetchNoCallbacks_Z == IntPtr.Zero)
				id_setIsPrefetchNoCallbacks_Z = JNIEnv.GetMethodID (class_ref, "setIsPrefetchNoCallbacks", "(Z)Ljava/util/List;");
			// The new prefetch flag is the only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isPrefetch);
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_setIsPrefetchNoCallbacks_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsPrefetchNoCallbacks", "(Z)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setPriorityNoCallbacks, whose single argument is a Java object and
		/// not a primitive.
		/// </summary>
		static Delegate cb_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_;
#pragma warning disable 0169
		static Delegate GetSetPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_Handler ()
		{
			if (cb_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_ == null)
				cb_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_);
			return cb_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_;
		}

		/// <summary>
		/// Wraps both the instance and the priority argument before calling the managed setter.
		/// </summary>
		static IntPtr n_SetPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The priority wrapper borrows Java's reference with DoNotTransfer, so Java's argument
			// stays valid.
			global::Com.Facebook.Imagepipeline.Common.Priority priority = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (native_priority, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method so a managed override decides which callbacks are
			// returned.
			global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> __ret = __this.SetPriorityNoCallbacks (priority);
			return global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setPriorityNoCallbacks.
		/// </summary>
		static IntPtr id_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContext']/method[@name='setPriorityNoCallbacks' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.Priority']]"
		[Register ("setPriorityNoCallbacks", "(Lcom/facebook/imagepipeline/common/Priority;)Ljava/util/List;", "GetSetPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> SetPriorityNoCallbacks (global::Com.Facebook.Imagepipeline.Common.Priority priority)
		{
			if (id_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_ == IntPtr.Zero)
				id_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_ = JNIEnv.GetMethodID (class_ref, "setPriorityNoCallbacks", "(Lcom/facebook/imagepipeline/common/Priority;)Ljava/util/List;");
			// JValue takes the priority wrapper's handle as the single argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (priority);
			// Holds the result from whichever dispatch branch runs, so there is one return point.
			global::System.Collections.Generic.IList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_setPriorityNoCallbacks_Lcom_facebook_imagepipeline_common_Priority_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriorityNoCallbacks", "(Lcom/facebook/imagepipeline/common/Priority;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			// The IList returned here wraps the Java List and owns its reference. Its element type
			// matches the one that CallOnPriorityChanged accepts.
			return __ret;
		}
	}
}
