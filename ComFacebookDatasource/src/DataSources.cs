/*
 * Exposes the static helpers of the Java class com/facebook/datasource/DataSources and its nested
 * ValueHolder to managed code. Each static method resolves its Java method ID once into a static
 * field, passes its single argument through JNI, and wraps the returned local reference in a
 * managed object that takes ownership of it. Java generic type parameters are recorded only in
 * attributes, so results come back as ISupplier, IDataSource or Java.Lang.Object, and callers must
 * cast. ValueHolder exposes one Java object field as a read-write property.
 */
using Com.Facebook.Common.Internal;
using Java.Lang;
using System;
using Android.Runtime;

namespace Com.Facebook.Datasource {
	[Register("com/facebook/datasource/DataSources", DoNotGenerateAcw=true)]
	public class DataSources : Java.Lang.Object {
		/// <summary>
		/// Cache for the DataSources class reference, filled by class_ref on first access.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/datasource/DataSources", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataSources); }
		}

		/// <summary>
		/// Only a handle-wrapping constructor exists, so managed code does not create DataSources
		/// instances and uses the static members instead.
		/// </summary>
		protected DataSources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getFailedDataSourceSupplier_Ljava_lang_Throwable_;
		/// <summary>
		/// Passes the Throwable to Java and wraps the returned Supplier. TransferLocalRef hands the
		/// result's local reference to the wrapper, which releases it.
		/// </summary>
		[Register ("getFailedDataSourceSupplier", "(Ljava/lang/Throwable;)Lcom/facebook/common/internal/Supplier;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T"})]
		public static unsafe global::Com.Facebook.Common.Internal.ISupplier GetFailedDataSourceSupplier (global::Java.Lang.Throwable p0)
		{
			if (id_getFailedDataSourceSupplier_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getFailedDataSourceSupplier_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "getFailedDataSourceSupplier", "(Ljava/lang/Throwable;)Lcom/facebook/common/internal/Supplier;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFailedDataSourceSupplier_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}
		static IntPtr id_immediateDataSource_Ljava_lang_Object_;
		/// <summary>
		/// Unlike the other helpers, this one first converts its plain Java.Lang.Object argument to
		/// a local JNI reference. The finally block deletes that reference even if the Java call
		/// throws, so repeated calls do not accumulate local references.
		/// </summary>
		[Register ("immediateDataSource", "(Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T"})]
		public static unsafe global::Com.Facebook.Datasource.IDataSource ImmediateDataSource (global::Java.Lang.Object p0)
		{
			if (id_immediateDataSource_Ljava_lang_Object_ == IntPtr.Zero)
				id_immediateDataSource_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "immediateDataSource", "(Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_immediateDataSource_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_immediateFailedDataSource_Ljava_lang_Throwable_;
		/// <summary>
		/// Returns the data source that Java builds from the Throwable, wrapped with the same
		/// ownership transfer as the other helpers.
		/// </summary>
		[Register ("immediateFailedDataSource", "(Ljava/lang/Throwable;)Lcom/facebook/datasource/DataSource;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T"})]
		public static unsafe global::Com.Facebook.Datasource.IDataSource ImmediateFailedDataSource (global::Java.Lang.Throwable p0)
		{
			if (id_immediateFailedDataSource_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_immediateFailedDataSource_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "immediateFailedDataSource", "(Ljava/lang/Throwable;)Lcom/facebook/datasource/DataSource;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Facebook.Datasource.IDataSource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_immediateFailedDataSource_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_waitForFinalResult_Lcom_facebook_datasource_DataSource_;
		/// <summary>
		/// The result comes back as an untyped Java.Lang.Object. Callers cast it to the element
		/// type of the data source they passed in.
		/// </summary>
		[Register ("waitForFinalResult", "(Lcom/facebook/datasource/DataSource;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T"})]
		public static unsafe global::Java.Lang.Object WaitForFinalResult (global::Com.Facebook.Datasource.IDataSource p0)
		{
			if (id_waitForFinalResult_Lcom_facebook_datasource_DataSource_ == IntPtr.Zero)
				id_waitForFinalResult_Lcom_facebook_datasource_DataSource_ = JNIEnv.GetStaticMethodID (class_ref, "waitForFinalResult", "(Lcom/facebook/datasource/DataSource;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_waitForFinalResult_Lcom_facebook_datasource_DataSource_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Wraps DataSources$ValueHolder, which holds one value in a Java field. Like DataSources,
		/// it can only wrap an existing Java handle.
		/// </summary>
		[Register ("com/facebook/datasource/DataSources$ValueHolder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T"})]
		public class ValueHolder : Java.Lang.Object {
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/datasource/DataSources$ValueHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ValueHolder); }
			}

			protected ValueHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Field ID is cached on the first get or set and shared by both accessors.
			static IntPtr value_jfieldId;

			[Register ("value")]
			public global::Java.Lang.Object Value {
				// Reads the Java field on every access, so the property reflects writes made from
				// Java. The returned local reference becomes owned by the wrapper.
				get {
					if (value_jfieldId == IntPtr.Zero)
						value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/Object;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, value_jfieldId);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Makes a temporary local reference to the value, stores it in the field, then
				// deletes the temporary reference. The Java field keeps its own reference to the
				// object.
				set {
					if (value_jfieldId == IntPtr.Zero)
						value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/Object;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, value_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}

	}
}
