/*
 * Wraps the Java SettableProducerContext, a BaseProducerContext subtype, so managed code can
 * create one and then change its intermediate-result flag, prefetch flag and priority. It can be
 * created from an existing context, from an override request plus a context, or from a full set of
 * request fields. Each constructor creates the Java peer in two steps and caches its own
 * constructor ID. Each setter caches its Java method ID and calls it on the peer's handle. Java
 * calls to a setter on a managed subclass come back through that setter's handler delegate and n_
 * callback to the virtual setter.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='SettableProducerContext']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/SettableProducerContext", DoNotGenerateAcw=true)]
	public partial class SettableProducerContext : global::Com.Facebook.Imagepipeline.Producers.BaseProducerContext {
		/// <summary>
		/// Cached reference to the Java class. It is filled on the first FindClass call and reused
		/// afterwards; new hides the base class field.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/SettableProducerContext", ref java_class_handle); 
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell each setter whether this object is exactly this
		/// binding type, which decides between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SettableProducerContext); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object without creating a new
		/// one.
		/// </summary>
		protected SettableProducerContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each constructor overload keeps its own ID field because each Java signature resolves to
		/// a different method ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "")]
		public unsafe SettableProducerContext (global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer may already be attached when the runtime activates this object from Java;
			// in that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/imagepipeline/producers/ProducerContext;)V";

			// A managed subclass must instantiate its own generated Java class, so creation goes
			// by GetType and skips the cached ID, which fits this class only.
			if (GetType () != typeof (SettableProducerContext)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has registered the peer, so
				// virtual calls it makes can find this managed object.
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (context));
				return;
			}

			// The ID is looked up on the first exact-type construction and reused after that.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_ProducerContext_, new JValue (context)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_ProducerContext_, new JValue (context));
		}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[Register (".ctor", "(Lcom/facebook/imagepipeline/request/ImageRequest;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "")]
		public unsafe SettableProducerContext (global::Com.Facebook.Imagepipeline.Request.ImageRequest overrideRequest, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/imagepipeline/request/ImageRequest;Lcom/facebook/imagepipeline/producers/ProducerContext;)V";

			// Arguments go in signature order, overrideRequest first and context second.
			if (GetType () != typeof (SettableProducerContext)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (overrideRequest), new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (overrideRequest), new JValue (context));
				return;
			}

			if (id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/request/ImageRequest;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			// SetHandle takes over the local reference returned by StartCreateInstance before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_producers_ProducerContext_, new JValue (overrideRequest), new JValue (context)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Lcom_facebook_imagepipeline_producers_ProducerContext_, new JValue (overrideRequest), new JValue (context));
		}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_;
		[Register (".ctor", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Lcom/facebook/imagepipeline/producers/ProducerListener;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;ZZLcom/facebook/imagepipeline/common/Priority;)V", "")]
		public unsafe SettableProducerContext (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, string id, global::Com.Facebook.Imagepipeline.Producers.IProducerListener producerListener, global::Java.Lang.Object callerContext, global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel lowestPermittedRequestLevel, bool isPrefetch, bool isIntermediateResultExpected, global::Com.Facebook.Imagepipeline.Common.Priority priority)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The id string is turned into a Java string local reference so it can be passed as a
			// handle in slot 1; the finally block releases it.
			IntPtr native_id = JNIEnv.NewString (id);
			const string __id = "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Lcom/facebook/imagepipeline/producers/ProducerListener;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;ZZLcom/facebook/imagepipeline/common/Priority;)V";
			try {
				// All eight arguments are packed once into a stack array that both creation paths
				// share. Slot order must match the signature: request, id, listener, caller
				// context, request level, two booleans, priority.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (imageRequest);
				__args [1] = new JValue (native_id);
				__args [2] = new JValue (producerListener);
				__args [3] = new JValue (callerContext);
				__args [4] = new JValue (lowestPermittedRequestLevel);
				// Slots 5 and 6 are both booleans, so swapping isPrefetch and
				// isIntermediateResultExpected would still match ZZ but would set each flag from
				// the other's value.
				__args [5] = new JValue (isPrefetch);
				__args [6] = new JValue (isIntermediateResultExpected);
				__args [7] = new JValue (priority);


				// The early return inside this try still runs the finally block, so the subclass
				// path also frees the Java string.
				if (GetType () != typeof (SettableProducerContext)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/String;Lcom/facebook/imagepipeline/producers/ProducerListener;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;ZZLcom/facebook/imagepipeline/common/Priority;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_String_Lcom_facebook_imagepipeline_producers_ProducerListener_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ZZLcom_facebook_imagepipeline_common_Priority_, __args);
			} finally {
				// This runs on every exit, including a normal return, the subclass return, or an
				// exception, so the local reference is released once on each path.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate registered with JNI is not collected while Java
		/// can still call it.
		/// </summary>
		static Delegate cb_setIsIntermediateResultExpected_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetIsIntermediateResultExpected names this handler, which
		/// creates the delegate once and hands back the same instance afterwards.
		/// </summary>
		static Delegate GetSetIsIntermediateResultExpected_ZHandler ()
		{
			if (cb_setIsIntermediateResultExpected_Z == null)
				cb_setIsIntermediateResultExpected_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsIntermediateResultExpected_Z);
			return cb_setIsIntermediateResultExpected_Z;
		}

		/// <summary>
		/// Wraps the JNI this reference without taking ownership and forwards the boolean, which
		/// JNI has already converted, to the virtual setter.
		/// </summary>
		static void n_SetIsIntermediateResultExpected_Z (IntPtr jnienv, IntPtr native__this, bool isIntermediateResultExpected)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.SettableProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsIntermediateResultExpected (isIntermediateResultExpected);
		}
#pragma warning restore 0169

		static IntPtr id_setIsIntermediateResultExpected_Z;
		[Register ("setIsIntermediateResultExpected", "(Z)V", "GetSetIsIntermediateResultExpected_ZHandler")]
		public virtual unsafe void SetIsIntermediateResultExpected (bool isIntermediateResultExpected)
		{
			// The method ID is cached on the first call and used only for the exact-type virtual
			// path.
			if (id_setIsIntermediateResultExpected_Z == IntPtr.Zero)
				id_setIsIntermediateResultExpected_Z = JNIEnv.GetMethodID (class_ref, "setIsIntermediateResultExpected", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (isIntermediateResultExpected);
				// A managed subclass gets a non-virtual call to the Java implementation, so a
				// Java-side virtual dispatch cannot loop back into an override that calls base.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setIsIntermediateResultExpected_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsIntermediateResultExpected", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setIsPrefetch_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetIsPrefetch names this handler; it builds the delegate on
		/// first use and reuses it afterwards.
		/// </summary>
		static Delegate GetSetIsPrefetch_ZHandler ()
		{
			if (cb_setIsPrefetch_Z == null)
				cb_setIsPrefetch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsPrefetch_Z);
			return cb_setIsPrefetch_Z;
		}

		/// <summary>
		/// Called from Java for managed subclasses; it forwards the flag to the virtual
		/// SetIsPrefetch so that any override runs.
		/// </summary>
		static void n_SetIsPrefetch_Z (IntPtr jnienv, IntPtr native__this, bool isPrefetch)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.SettableProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsPrefetch (isPrefetch);
		}
#pragma warning restore 0169

		static IntPtr id_setIsPrefetch_Z;
		[Register ("setIsPrefetch", "(Z)V", "GetSetIsPrefetch_ZHandler")]
		public virtual unsafe void SetIsPrefetch (bool isPrefetch)
		{
			if (id_setIsPrefetch_Z == IntPtr.Zero)
				id_setIsPrefetch_Z = JNIEnv.GetMethodID (class_ref, "setIsPrefetch", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (isPrefetch);
				// The exact type makes a virtual call; subclasses make a non-virtual call to this
				// class's Java method, with its ID looked up on every such call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setIsPrefetch_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsPrefetch", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setPriority_Lcom_facebook_imagepipeline_common_Priority_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetPriority names this handler; the delegate is created once
		/// and cached in the field above.
		/// </summary>
		static Delegate GetSetPriority_Lcom_facebook_imagepipeline_common_Priority_Handler ()
		{
			if (cb_setPriority_Lcom_facebook_imagepipeline_common_Priority_ == null)
				cb_setPriority_Lcom_facebook_imagepipeline_common_Priority_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPriority_Lcom_facebook_imagepipeline_common_Priority_);
			return cb_setPriority_Lcom_facebook_imagepipeline_common_Priority_;
		}

		static void n_SetPriority_Lcom_facebook_imagepipeline_common_Priority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.SettableProducerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The priority arrives as a JNI object reference and is wrapped with DoNotTransfer
			// because the calling Java frame still owns it.
			var priority = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (native_priority, JniHandleOwnership.DoNotTransfer);
			__this.SetPriority (priority);
		}
#pragma warning restore 0169

		static IntPtr id_setPriority_Lcom_facebook_imagepipeline_common_Priority_;
		[Register ("setPriority", "(Lcom/facebook/imagepipeline/common/Priority;)V", "GetSetPriority_Lcom_facebook_imagepipeline_common_Priority_Handler")]
		public virtual unsafe void SetPriority (global::Com.Facebook.Imagepipeline.Common.Priority priority)
		{
			// The first call resolves and caches the Java method ID for setPriority with its
			// Priority parameter.
			if (id_setPriority_Lcom_facebook_imagepipeline_common_Priority_ == IntPtr.Zero)
				id_setPriority_Lcom_facebook_imagepipeline_common_Priority_ = JNIEnv.GetMethodID (class_ref, "setPriority", "(Lcom/facebook/imagepipeline/common/Priority;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (priority);
				// The priority travels as its Java handle. As in the other setters, only the exact
				// type makes a virtual call, and subclasses call this class's Java implementation
				// directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setPriority_Lcom_facebook_imagepipeline_common_Priority_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriority", "(Lcom/facebook/imagepipeline/common/Priority;)V"), __args);
			} finally {
			}
		}

	}
}
