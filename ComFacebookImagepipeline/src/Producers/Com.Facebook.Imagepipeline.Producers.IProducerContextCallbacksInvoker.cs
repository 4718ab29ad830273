/*
 * Wraps a Java object that implements the image pipeline's producer-context callbacks interface,
 * so managed code can call its four no-argument notifications through JNI. It also gives Java
 * static entry points that run those same notifications on a managed implementation. The
 * constructor first checks the handle against the interface class, then keeps a global reference
 * to the object's concrete class. Each outgoing call looks up its method ID against that class on
 * first use and caches it per instance. Incoming calls go through a lazily created, statically
 * cached delegate per method, which forwards to an n_ method that resolves the managed peer and
 * calls it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='ProducerContextCallbacks']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/ProducerContextCallbacks", DoNotGenerateAcw=true)]
	internal class IProducerContextCallbacksInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks {

		/// <summary>
		/// Resolved once for the type and used only by Validate for the instance check; outgoing
		/// method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/producers/ProducerContextCallbacks");

		/// <summary>
		/// Reports the concrete class held in class_ref, not java_class_ref, to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProducerContextCallbacksInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, set in the constructor and
		/// cleared in Dispose; every method ID below is looked up against it, so it must be
		/// non-zero before any outgoing call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject with one typed to the callbacks interface; the transfer
		/// value decides who owns the handle afterwards.
		/// </summary>
		public static new global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException before the base takes it; the message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.producers.ProducerContextCallbacks"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference and zeroes it, so a second Dispose skips the delete; the
			// base then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProducerContextCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one for later calls and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onCancellationRequested; it is built on the
		/// first request and reused afterwards, as are the three like it below.
		/// </summary>
		static Delegate cb_onCancellationRequested;
#pragma warning disable 0169
		static Delegate GetOnCancellationRequestedHandler ()
		{
			if (cb_onCancellationRequested == null)
				cb_onCancellationRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancellationRequested);
			return cb_onCancellationRequested;
		}

		/// <summary>
		/// Receives the JNI environment and the Java object; DoNotTransfer leaves that reference
		/// owned by the caller, and the call goes to whatever managed object GetObject returns for
		/// it.
		/// </summary>
		static void n_OnCancellationRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancellationRequested ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance: zero means not yet looked up, and "()V" is the JNI
		/// signature of a method with no parameters returning void.
		/// </summary>
		IntPtr id_onCancellationRequested;
		public void OnCancellationRequested ()
		{
			if (id_onCancellationRequested == IntPtr.Zero)
				id_onCancellationRequested = JNIEnv.GetMethodID (class_ref, "onCancellationRequested", "()V");
			// The call targets Handle, the wrapped object; class_ref only served the lookup.
			JNIEnv.CallVoidMethod  (Handle, id_onCancellationRequested);
		}

		static Delegate cb_onIsIntermediateResultExpectedChanged;
#pragma warning disable 0169
		static Delegate GetOnIsIntermediateResultExpectedChangedHandler ()
		{
			if (cb_onIsIntermediateResultExpectedChanged == null)
				cb_onIsIntermediateResultExpectedChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnIsIntermediateResultExpectedChanged);
			return cb_onIsIntermediateResultExpectedChanged;
		}

		static void n_OnIsIntermediateResultExpectedChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIsIntermediateResultExpectedChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each notification keeps its own ID field, so looking one up never affects the others.
		/// </summary>
		IntPtr id_onIsIntermediateResultExpectedChanged;
		public void OnIsIntermediateResultExpectedChanged ()
		{
			if (id_onIsIntermediateResultExpectedChanged == IntPtr.Zero)
				id_onIsIntermediateResultExpectedChanged = JNIEnv.GetMethodID (class_ref, "onIsIntermediateResultExpectedChanged", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onIsIntermediateResultExpectedChanged);
		}

		static Delegate cb_onIsPrefetchChanged;
#pragma warning disable 0169
		static Delegate GetOnIsPrefetchChangedHandler ()
		{
			if (cb_onIsPrefetchChanged == null)
				cb_onIsPrefetchChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnIsPrefetchChanged);
			return cb_onIsPrefetchChanged;
		}

		/// <summary>
		/// Same forwarding as n_OnCancellationRequested, with the caller keeping ownership of
		/// native__this.
		/// </summary>
		static void n_OnIsPrefetchChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIsPrefetchChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onIsPrefetchChanged;
		public void OnIsPrefetchChanged ()
		{
			if (id_onIsPrefetchChanged == IntPtr.Zero)
				id_onIsPrefetchChanged = JNIEnv.GetMethodID (class_ref, "onIsPrefetchChanged", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onIsPrefetchChanged);
		}

		static Delegate cb_onPriorityChanged;
#pragma warning disable 0169
		static Delegate GetOnPriorityChangedHandler ()
		{
			if (cb_onPriorityChanged == null)
				cb_onPriorityChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPriorityChanged);
			return cb_onPriorityChanged;
		}

		static void n_OnPriorityChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPriorityChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of the four notifications, following the same lazy lookup and void call as the
		/// others.
		/// </summary>
		IntPtr id_onPriorityChanged;
		public void OnPriorityChanged ()
		{
			if (id_onPriorityChanged == IntPtr.Zero)
				id_onPriorityChanged = JNIEnv.GetMethodID (class_ref, "onPriorityChanged", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPriorityChanged);
		}

	}
}
