/*
 * Wraps the Java class BaseProducerContextCallbacks so managed code can create it, call its four
 * no-argument callback methods, and override them. Each managed callback looks up a JNI method ID
 * against class_ref, caches it, and then calls Java. The call is virtual when the object is
 * exactly this type and nonvirtual on ThresholdClass when it is a managed subclass. Calls also run
 * the other way: the handler named in each Register attribute supplies a cached delegate to an n_
 * method. Java invokes that method, which finds the managed object for the Java reference and
 * calls the virtual member, so a managed override runs.
 */
using System;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContextCallbacks']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BaseProducerContextCallbacks", DoNotGenerateAcw=true)]
	public class BaseProducerContextCallbacks : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks {
		/// <summary>
		/// Holds the Java class reference. FindClass fills it on the first read of class_ref, and
		/// later reads reuse it without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BaseProducerContextCallbacks", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType set the boundary that every callback tests. When
		/// GetType() differs from ThresholdType, the object is a managed subclass, and calls go
		/// nonvirtually to this Java class rather than through normal dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseProducerContextCallbacks); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// the wrapper takes over the reference passed in.
		/// </summary>
		protected BaseProducerContextCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the Java ()V constructor, looked up once, on the first construction of exactly
		/// this type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContextCallbacks']/constructor[@name='BaseProducerContextCallbacks' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseProducerContextCallbacks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this instance, so no second one
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be of the subclass's own Java type so
			// that Java can reach its overrides. StartCreateInstance allocates it from the managed
			// type, and FinishCreateInstance then runs the ()V constructor on it.
			if (GetType () != typeof (BaseProducerContextCallbacks)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// Only exactly this type gets here. The constructor ID is cached in id_ctor, and
			// TransferLocalRef hands the new local reference to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate the runtime uses for Java-to-managed calls of onCancellationRequested, kept in
		/// a static field so every request returns the same instance.
		/// </summary>
		static Delegate cb_onCancellationRequested;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnCancellationRequested; creates the delegate on
		/// first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnCancellationRequestedHandler ()
		{
			if (cb_onCancellationRequested == null)
				cb_onCancellationRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancellationRequested);
			return cb_onCancellationRequested;
		}

		/// <summary>
		/// Java calls this entry point. native__this belongs to the caller, so DoNotTransfer leaves
		/// ownership with Java, and the virtual call lets a managed override run.
		/// </summary>
		static void n_OnCancellationRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancellationRequested ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID filled on the first call and reused afterwards.
		/// </summary>
		static IntPtr id_onCancellationRequested;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContextCallbacks']/method[@name='onCancellationRequested' and count(parameter)=0]"
		[Register ("onCancellationRequested", "()V", "GetOnCancellationRequestedHandler")]
		public virtual unsafe void OnCancellationRequested ()
		{
			if (id_onCancellationRequested == IntPtr.Zero)
				id_onCancellationRequested = JNIEnv.GetMethodID (class_ref, "onCancellationRequested", "()V");
			// For exactly this type, a virtual JNI call reaches the Java implementation. For a
			// subclass, a virtual call would hit the Java side of the managed override and route
			// back into managed code. The nonvirtual call on ThresholdClass runs that class's own
			// implementation instead, and its ID is looked up on every such call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCancellationRequested);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancellationRequested", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls of onIsIntermediateResultExpectedChanged, built the same
		/// way as the cancellation handler.
		/// </summary>
		static Delegate cb_onIsIntermediateResultExpectedChanged;
#pragma warning disable 0169
		static Delegate GetOnIsIntermediateResultExpectedChangedHandler ()
		{
			if (cb_onIsIntermediateResultExpectedChanged == null)
				cb_onIsIntermediateResultExpectedChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnIsIntermediateResultExpectedChanged);
			return cb_onIsIntermediateResultExpectedChanged;
		}

		/// <summary>
		/// Java entry point; wraps native__this without taking ownership and dispatches to the
		/// virtual method.
		/// </summary>
		static void n_OnIsIntermediateResultExpectedChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIsIntermediateResultExpectedChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_onIsIntermediateResultExpectedChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContextCallbacks']/method[@name='onIsIntermediateResultExpectedChanged' and count(parameter)=0]"
		[Register ("onIsIntermediateResultExpectedChanged", "()V", "GetOnIsIntermediateResultExpectedChangedHandler")]
		public virtual unsafe void OnIsIntermediateResultExpectedChanged ()
		{
			// Same dispatch rule as OnCancellationRequested: virtual for exactly this type,
			// nonvirtual on ThresholdClass for subclasses.
			if (id_onIsIntermediateResultExpectedChanged == IntPtr.Zero)
				id_onIsIntermediateResultExpectedChanged = JNIEnv.GetMethodID (class_ref, "onIsIntermediateResultExpectedChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onIsIntermediateResultExpectedChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onIsIntermediateResultExpectedChanged", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls of onIsPrefetchChanged.
		/// </summary>
		static Delegate cb_onIsPrefetchChanged;
#pragma warning disable 0169
		static Delegate GetOnIsPrefetchChangedHandler ()
		{
			if (cb_onIsPrefetchChanged == null)
				cb_onIsPrefetchChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnIsPrefetchChanged);
			return cb_onIsPrefetchChanged;
		}

		static void n_OnIsPrefetchChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIsPrefetchChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_onIsPrefetchChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContextCallbacks']/method[@name='onIsPrefetchChanged' and count(parameter)=0]"
		[Register ("onIsPrefetchChanged", "()V", "GetOnIsPrefetchChangedHandler")]
		public virtual unsafe void OnIsPrefetchChanged ()
		{
			// The ID is cached on first use; the dispatch choice below follows the same
			// ThresholdType test.
			if (id_onIsPrefetchChanged == IntPtr.Zero)
				id_onIsPrefetchChanged = JNIEnv.GetMethodID (class_ref, "onIsPrefetchChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onIsPrefetchChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onIsPrefetchChanged", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls of onPriorityChanged.
		/// </summary>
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
			global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseProducerContextCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPriorityChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_onPriorityChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseProducerContextCallbacks']/method[@name='onPriorityChanged' and count(parameter)=0]"
		[Register ("onPriorityChanged", "()V", "GetOnPriorityChangedHandler")]
		public virtual unsafe void OnPriorityChanged ()
		{
			// Last of the four callbacks, with the same caching and the same virtual-or-nonvirtual
			// choice.
			if (id_onPriorityChanged == IntPtr.Zero)
				id_onPriorityChanged = JNIEnv.GetMethodID (class_ref, "onPriorityChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPriorityChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPriorityChanged", "()V"));
		}
	}
}
