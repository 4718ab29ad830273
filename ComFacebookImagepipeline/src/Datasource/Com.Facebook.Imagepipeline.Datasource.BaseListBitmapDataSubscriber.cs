/*
 * Abstract managed base for a Java subscriber that hands a list of bitmaps to a subclass. Java
 * calls onNewResultImpl and onNewResultListImpl through the static n_ bridges, which find the
 * managed peer and forward to its virtual members. Managed calls to OnNewResultImpl go the other
 * way, into the Java method. The dispatch check in that method stops a subclass that calls the
 * base from re-entering its own override.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Datasource {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseListBitmapDataSubscriber']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/datasource/BaseListBitmapDataSubscriber", DoNotGenerateAcw=true)]
	public abstract class BaseListBitmapDataSubscriber : global::Com.Facebook.Datasource.BaseDataSubscriber {
		/// <summary>
		/// Hides the base subscriber's cache field so this type keeps its own Java class handle,
		/// separate from its parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/datasource/BaseListBitmapDataSubscriber", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseListBitmapDataSubscriber); }
		}

		/// <summary>
		/// Adopts an existing Java reference, with transfer deciding ownership.
		/// </summary>
		protected BaseListBitmapDataSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached. The Register attribute names this getter, so the
		/// runtime can bind Java's native method to n_OnNewResultImpl.
		/// </summary>
		static Delegate GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler ()
		{
			if (cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ == null)
				cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_);
			return cb_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		}

		static void n_OnNewResultImpl_Lcom_facebook_datasource_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			// DoNotTransfer is used because both references belong to the Java caller's frame, and
			// the wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.BaseListBitmapDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dataSource = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override of OnNewResultImpl runs.
			__this.OnNewResultImpl (dataSource);
		}
#pragma warning restore 0169

		static IntPtr id_onNewResultImpl_Lcom_facebook_datasource_DataSource_;
		[Register ("onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnNewResultImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnNewResultImpl (global::Com.Facebook.Datasource.IDataSource dataSource)
		{
			// The method ID is looked up against this type's Java class on the first call and
			// cached in the static field.
			if (id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_onNewResultImpl_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V");
			// A one-slot argument array on the stack carries the data source to JNI without a heap
			// allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSource);
			// When the object is exactly this type, a virtual Java call is correct. A managed
			// subclass instead gets a nonvirtual call on ThresholdClass, so the Java base body
			// runs; a virtual call would dispatch back into the subclass override and loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onNewResultImpl_Lcom_facebook_datasource_DataSource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Lcom/facebook/datasource/DataSource;)V"), __args);
		}

		/// <summary>
		/// Subclasses must implement this; Java reaches it through n_OnNewResultListImpl.
		/// </summary>
		[Register ("onNewResultListImpl", "(Ljava/util/List;)V", "GetOnNewResultListImpl_Ljava_util_List_Handler")]
		protected abstract void OnNewResultListImpl (global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> p0);

		static Delegate cb_onNewResultListImpl_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Like the handler above, this creates its bridge delegate on first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetOnNewResultListImpl_Ljava_util_List_Handler ()
		{
			if (cb_onNewResultListImpl_Ljava_util_List_ == null)
				cb_onNewResultListImpl_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewResultListImpl_Ljava_util_List_);
			return cb_onNewResultListImpl_Ljava_util_List_;
		}

		static void n_OnNewResultListImpl_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.BaseListBitmapDataSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as an IList of Bitmap without taking over its reference.
			var p0 = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResultListImpl (p0);
		}
#pragma warning restore 0169
	}
}
