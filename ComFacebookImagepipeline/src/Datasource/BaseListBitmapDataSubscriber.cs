/*
 * Lets a Java subscriber that receives lists of bitmaps be used from managed code through a
 * concrete invoker of the abstract managed type. Both overrides resolve their Java method ID once,
 * then call the Java object's own method virtually: the list callback first converts the managed
 * list to a Java list, and the failure callback passes the data source directly.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Android.Graphics;
using System.Collections;

namespace Com.Facebook.Imagepipeline.Datasource {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseListBitmapDataSubscriber']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/datasource/BaseListBitmapDataSubscriber", DoNotGenerateAcw=true)]
	internal class BaseListBitmapDataSubscriberInvoker : BaseListBitmapDataSubscriber {

		/// <summary>
		/// Wraps an existing Java subscriber; transfer controls ownership of the handle.
		/// </summary>
		public BaseListBitmapDataSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Matching the invoker's own type keeps inherited calls on the virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseListBitmapDataSubscriberInvoker); }
		}

		static IntPtr id_onNewResultListImpl_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseListBitmapDataSubscriber']/method[@name='onNewResultListImpl' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.graphics.Bitmap&gt;']]"
		[global::Android.Runtime.Register ("onNewResultListImpl", "(Ljava/util/List;)V", "GetOnNewResultListImpl_Ljava_util_List_Handler")]
		protected override unsafe void OnNewResultListImpl (global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> p0)
		{
			if (id_onNewResultListImpl_Ljava_util_List_ == IntPtr.Zero)
				id_onNewResultListImpl_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onNewResultListImpl", "(Ljava/util/List;)V");
			// Converts the managed bitmap list into a local reference to a java.util.List; the
			// finally block deletes it after the call, including when Java throws.
			IntPtr native_p0 = JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onNewResultListImpl_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onFailureImpl_Lcom_facebook_datasource_DataSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.datasource']/class[@name='BaseListBitmapDataSubscriber']/method[@name='onFailureImpl' and count(parameter)=1 and parameter[1][@type='com.facebook.datasource.DataSource']]"
		[global::Android.Runtime.Register ("onFailureImpl", "(Lcom/facebook/datasource/DataSource;)V", "GetOnFailureImpl_Lcom_facebook_datasource_DataSource_Handler")]
		protected override unsafe void OnFailureImpl (global::Com.Facebook.Datasource.IDataSource p0)
		{
			// Resolved on first use; the data source goes by its existing handle, so nothing is
			// released afterwards.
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
