/*
 * Binds an abstract Java data subscriber that delivers bitmap results to managed code. Managed
 * subclasses implement OnNewResultImpl(Bitmap); when Java calls onNewResultImpl with a bitmap or
 * with a data source, static callback functions look up the managed peer and forward the call. The
 * data-source overload also forwards from managed code back to Java, choosing virtual or
 * nonvirtual dispatch by comparing the runtime type with ThresholdType. The invoker class supplies
 * Java-backed bodies for the bitmap and failure callbacks, so Java objects of this class can be
 * used through the abstract type.
 */
using System;

using Android.Runtime;

using Android.Graphics;

namespace Com.Facebook.Imagepipeline.Datasource {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseBitmapDataSubscriber']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/datasource/BaseBitmapDataSubscriber", DoNotGenerateAcw=true)]
	public abstract class BaseBitmapDataSubscriber : global::Com.Facebook.Datasource.BaseDataSubscriber {
		/// <summary>
		/// Global class reference shared by the subscriber class and its invoker, resolved lazily
		/// through class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/datasource/BaseBitmapDataSubscriber", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to choose between a virtual Java call and a nonvirtual call into
		/// this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseBitmapDataSubscriber); }
		}

		/// <summary>
		/// Wraps a Java subscriber that already exists; transfer states who owns the given
		/// reference.
		/// </summary>
		protected BaseBitmapDataSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseBitmapDataSubscriber']/constructor[@name='BaseBitmapDataSubscriber' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseBitmapDataSubscriber () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java object already exists and this peer is being attached,
			// so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses create their Java instance from their own registered type so that
				// Java callbacks reach the managed overrides.
				if (GetType () != typeof (BaseBitmapDataSubscriber)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved only while the static field is still
				// zero.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, shared by all instances once resolved.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Delegate for the bitmap callback; the Register attribute on the abstract
		/// OnNewResultImpl(Bitmap) names the getter that returns it.
		/// </summary>
		static Delegate cb_onNewResultImpl_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetOnNewResultImpl_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onNewResultImpl_Landroid_graphics_Bitmap_ == null)
				cb_onNewResultImpl_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewResultImpl_Landroid_graphics_Bitmap_);
			return cb_onNewResultImpl_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java calls arrive here: the subscriber and the bitmap are borrowed references, and the
		/// call goes to the subclass's implementation of the abstract method.
		/// </summary>
		static void n_OnNewResultImpl_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Datasource.BaseBitmapDataSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.BaseBitmapDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResultImpl (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseBitmapDataSubscriber']/method[@name='onNewResultImpl' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("onNewResultImpl", "(Landroid/graphics/Bitmap;)V", "GetOnNewResultImpl_Landroid_graphics_Bitmap_Handler")]
		protected abstract void OnNewResultImpl (global::Android.Graphics.Bitmap p0);

		/// <summary>
		/// Delegate for the data-source callback, created on first request and reused.
		/// </summary>
		static Delegate cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		static Delegate GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ == null)
				cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_);
			return cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		}

		/// <summary>
		/// Routes Java's onNewResultImpl(DataSource) to the managed virtual method, so a subclass
		/// override runs when one exists.
		/// </summary>
		static void n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::Com.Facebook.Imagepipeline.Datasource.BaseBitmapDataSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.BaseBitmapDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Datasource.IDataSource dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResultImpl (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseBitmapDataSubscriber']/method[@name='onNewResultImpl' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[global::Android.Runtime.Register ("onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnNewResultImpl (global::Com.Facebook.Datasource.IDataSource dataSource)
		{
			// Resolved once and cached for every instance.
			if (id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				// The data source is passed by its existing handle, so unlike calls that build a
				// local reference nothing needs releasing afterwards.
				__args [0] = new JValue (dataSource);
				// An override in a managed subclass that calls base arrives with a different
				// runtime type, so the nonvirtual branch runs the Java implementation rather than
				// re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onNewResultImpl_Lcom_facebook_datasource_DataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V"), __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete type used to wrap Java instances of this abstract subscriber by handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/datasource/BaseBitmapDataSubscriber", DoNotGenerateAcw=true)]
	internal class BaseBitmapDataSubscriberInvoker : BaseBitmapDataSubscriber {

		public BaseBitmapDataSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Equal to the invoker's own type, so inherited calls that compare against ThresholdType
		/// dispatch virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseBitmapDataSubscriberInvoker); }
		}

		/// <summary>
		/// Method ID for the Java bitmap callback, cached by the invoker on first use.
		/// </summary>
		static IntPtr id_onNewResultImpl_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseBitmapDataSubscriber']/method[@name='onNewResultImpl' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("onNewResultImpl", "(Landroid/graphics/Bitmap;)V", "GetOnNewResultImpl_Landroid_graphics_Bitmap_Handler")]
		protected override unsafe void OnNewResultImpl (global::Android.Graphics.Bitmap p0)
		{
			// The invoker always calls virtually, leaving the body to the Java object's own class.
			if (id_onNewResultImpl_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onNewResultImpl_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Landroid/graphics/Bitmap;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onNewResultImpl_Landroid_graphics_Bitmap_, __args);
			} finally {
			}
		}

		static IntPtr id_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseBitmapDataSubscriber']/method[@name='onFailureImpl' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[global::Android.Runtime.Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource p0)
		{
			// Forwards the failure to Java's onFailureImpl, resolving its method ID once; the data
			// source goes by its existing handle.
			if (id_onFailureImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onFailureImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onFailureImpl_Lcom_facebook_datasource_DataSource_, __args);
			} finally {
			}
		}

	}
}
