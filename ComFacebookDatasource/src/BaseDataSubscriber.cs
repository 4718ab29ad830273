/*
 * Exposes the Java class com/facebook/datasource/BaseDataSubscriber to managed code, so C#
 * subclasses can receive data source callbacks and C# code can call the Java methods. Each Java
 * method has a managed method that forwards to Java through JNI, plus a static n_ callback and a
 * handler getter that the runtime uses to route Java calls into managed overrides. Class and
 * method IDs are looked up on first use and cached in static fields shared by all instances.
 * Subclasses must implement OnNewResultImpl and OnFailureImpl. Java instances with no managed type
 * of their own are wrapped by BaseDataSubscriberInvoker, which forwards those two methods to Java.
 */
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Java.Lang;
using System;

namespace Com.Facebook.Datasource {
	[Register("com/facebook/datasource/BaseDataSubscriber", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T"})]
	public abstract class BaseDataSubscriber : Java.Lang.Object, IDataSubscriber {
		// Cache for the Java class reference. class_ref fills it on first use and reuses it
		// afterwards, hiding the base class member of the same name.
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/datasource/BaseDataSubscriber", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType let the forwarding methods below tell whether this
		// instance is exactly the bound type or a managed subclass. The invoker overrides
		// ThresholdType so that its own instances count as exact.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseDataSubscriber); }
		}

		// Wraps an existing Java object. The transfer value says whether this wrapper takes
		// ownership of the given JNI reference.
		protected BaseDataSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Creates the Java peer for a new managed instance. A nonzero Handle means the object is
		// already bound to a Java instance, so nothing more is created.
		[Register (".ctor", "()V", "")]
		public BaseDataSubscriber () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the Java type registered
				// for GetType(), so that Java calls on it reach the subclass's overrides. Building
				// the plain base Java class would leave those overrides unreachable from Java.
				if (GetType () != typeof (BaseDataSubscriber)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type: the base Java no-argument constructor is called, with its method ID
				// looked up once and cached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Cached so the same native-callable delegate is returned each time the runtime asks for
		// it.
		private static Delegate cb_onCancellation_Lcom_facebook_datasource_DataSource_;
		// Named in the Register attribute on OnCancellation. The runtime uses it so that a Java
		// call to onCancellation on a managed subclass's peer reaches n_OnCancellation.
		static Delegate GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onCancellation_Lcom_facebook_datasource_DataSource_ == null)
				cb_onCancellation_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancellation_Lcom_facebook_datasource_DataSource_);
			return cb_onCancellation_Lcom_facebook_datasource_DataSource_;
		}

		// Entry point from Java. It turns the raw receiver and argument handles into managed
		// wrappers without taking ownership of the caller's references, then makes a virtual call
		// so any subclass override runs.
		static void n_OnCancellation_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancellation (p0);
		}

		static IntPtr id_onCancellation_Lcom_facebook_datasource_DataSource_;
		// Forwards to Java onCancellation. When the instance is exactly this type, a virtual JNI
		// call is made. For a managed subclass, for example one whose override calls
		// base.OnCancellation, a nonvirtual call against ThresholdClass runs the Java base
		// implementation, because a virtual call would route back into the managed override and
		// recurse. The nonvirtual branch looks up its method ID on every call.
		[Register ("onCancellation", "(Lcom/facebook/datasource/DataSource;)V", "GetOnCancellation_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnCancellation (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onCancellation_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onCancellation_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onCancellation", "(Lcom/facebook/datasource/DataSource;)V");
			// The one-element argument array lives on the stack and is valid only for the duration
			// of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCancellation_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancellation", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

		private static Delegate cb_onFailure_Lcom_facebook_datasource_DataSource_;
		// Handler named in the Register attribute on OnFailure. It is built once, like the
		// onCancellation handler.
		static Delegate GetOnFailure_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onFailure_Lcom_facebook_datasource_DataSource_ == null)
				cb_onFailure_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_facebook_datasource_DataSource_);
			return cb_onFailure_Lcom_facebook_datasource_DataSource_;
		}

		// Java-to-managed entry for onFailure. It uses the same non-owning wrapping and virtual
		// dispatch as n_OnCancellation.
		static void n_OnFailure_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		static IntPtr id_onFailure_Lcom_facebook_datasource_DataSource_;
		// Same threshold rule as OnCancellation, applied to onFailure: a virtual call for the
		// exact type and a nonvirtual base call for subclasses.
		[Register ("onFailure", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailure_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnFailure (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onFailure_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailure_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

		private static Delegate cb_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		// Handler for the abstract onFailureImpl, through which Java calls reach the subclass's
		// implementation.
		static Delegate GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onFailureImpl_Lcom_facebook_datasource_DataSource_ == null)
				cb_onFailureImpl_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailureImpl_Lcom_facebook_datasource_DataSource_);
			return cb_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		}

		static void n_OnFailureImpl_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailureImpl (p0);
		}

		// Has no forwarding body here. Managed subclasses implement it, and the invoker forwards
		// it to Java.
		[Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected abstract void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource p0);

		private static Delegate cb_onNewResult_Lcom_facebook_datasource_DataSource_;
		// Handler for onNewResult, cached in the static field above after its first creation.
		static Delegate GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onNewResult_Lcom_facebook_datasource_DataSource_ == null)
				cb_onNewResult_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewResult_Lcom_facebook_datasource_DataSource_);
			return cb_onNewResult_Lcom_facebook_datasource_DataSource_;
		}

		// Wraps both handles without taking ownership and calls the virtual OnNewResult.
		static void n_OnNewResult_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResult (p0);
		}

		static IntPtr id_onNewResult_Lcom_facebook_datasource_DataSource_;
		// Forwards to Java onNewResult, choosing between a virtual and a nonvirtual call as
		// OnCancellation does.
		[Register ("onNewResult", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResult_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnNewResult (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onNewResult_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResult_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onNewResult", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNewResult_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResult", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

		private static Delegate cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		// Handler for the abstract onNewResultImpl, used to route Java calls into the subclass's
		// implementation.
		static Delegate GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ == null)
				cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_);
			return cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		}

		static void n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResultImpl (p0);
		}

		// Abstract like OnFailureImpl: every managed subclass must supply it, and only the invoker
		// forwards it back to Java.
		[Register ("onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected abstract void OnNewResultImpl (global::Com.Facebook.Datasource.IDataSource p0);

		private static Delegate cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		// Handler for onProgressUpdate, built on first request and then reused.
		static Delegate GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ == null)
				cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_);
			return cb_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		}

		static void n_OnProgressUpdate_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.BaseDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (p0);
		}

		static IntPtr id_onProgressUpdate_Lcom_facebook_datasource_DataSource_;
		// Forwards to Java onProgressUpdate with the same threshold check, so subclass overrides
		// calling the base reach the Java base implementation.
		[Register ("onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V", "GetOnProgressUpdate_Lcom_facebook_datasource_DataSource_Handler")]
		public virtual unsafe void OnProgressUpdate (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onProgressUpdate_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onProgressUpdate_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgressUpdate", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

	}

	/// <summary>
	/// Concrete wrapper used when a Java BaseDataSubscriber handle has to be represented as a
	/// managed object but no managed subclass exists for it. It gives the abstract methods a body.
	/// </summary>
	[Register ("com/facebook/datasource/BaseDataSubscriber", DoNotGenerateAcw=true)]
	internal class BaseDataSubscriberInvoker : BaseDataSubscriber {

		public BaseDataSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reporting its own type makes GetType() == ThresholdType true. The inherited public
		/// methods therefore use plain virtual JNI calls, which dispatch to whatever Java class the
		/// handle actually is.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseDataSubscriberInvoker); }
		}


		static IntPtr id_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		/// <summary>
		/// The method ID is resolved on the Java base class, where onFailureImpl is declared. The
		/// virtual call then runs the implementation of the Java object's actual class.
		/// </summary>
		[Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onFailureImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailureImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (BaseDataSubscriber.class_ref, "onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onFailureImpl_Lcom_facebook_datasource_DataSource_, __args);
		}

		static IntPtr id_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		/// <summary>
		/// Same forwarding as OnFailureImpl, applied to onNewResultImpl. The method ID is cached
		/// separately from the one in the base class.
		/// </summary>
		[Register ("onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnNewResultImpl (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (BaseDataSubscriber.class_ref, "onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onNewResultImpl_Lcom_facebook_datasource_DataSource_, __args);
		}

	}
}
