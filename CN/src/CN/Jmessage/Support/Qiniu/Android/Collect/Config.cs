/*
 * Exposes the static fields and static methods of a Java configuration class to managed code
 * through JNI. Each property getter or setter reads or writes the Java static field directly, so
 * values live in the Java class, are shared with any Java code that reads them, and are never
 * cached here. All member access goes through the one shared _members table, which finds the Java
 * class by its JNI name and looks up each field or method by a name-plus-signature string. String
 * properties go through temporary local references, while int and bool values pass straight
 * through.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CN.Jmessage.Support.Qiniu.Android.Collect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']"
	[global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/collect/Config", DoNotGenerateAcw = true)]
	public sealed class Config : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds to the Java class by its JNI name, and every accessor below looks up members
		/// through this table. The name must match the Java class exactly, or those lookups fail at
		/// runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/qiniu/android/collect/Config", typeof(Config));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table on each access.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='dnscacheDir']"
		[Register("dnscacheDir")]
		public static string DnscacheDir
		{
			get
			{
				// The id is the field name and its JNI type descriptor joined by a dot.
				// Ljava/lang/String; selects a String field, so a mismatch with the Java
				// declaration makes the lookup fail.
				const string __id = "dnscacheDir.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue(__id);
				// TransferLocalRef hands the local reference to GetString, which releases it after
				// copying the text. The ! only silences the nullable warning, so a null Java field
				// still comes back as null.
				return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			set
			{
				const string __id = "dnscacheDir.Ljava/lang/String;";
				// NewString returns a local reference that this setter owns, and a null value
				// gives a zero handle, so Java stores null. The finally block deletes the
				// reference so that repeated sets do not fill the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
				}
				finally
				{
					// Deleting is fine once SetValue has returned, because the Java field now
					// keeps its own reference to the string object.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='interval']"
		[Register("interval")]
		public static int Interval
		{
			get
			{
				const string __id = "interval.I";
				var __v = _members.StaticFields.GetInt32Value(__id);
				return __v;
			}

			set
			{
				const string __id = "interval.I";
				try
				{

					_members.StaticFields.SetValue(__id, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='isRecord']"
		[Register("isRecord")]
		public static bool IsRecord
		{
			get
			{
				// Z is the JNI descriptor for a Java boolean field.
				const string __id = "isRecord.Z";
				var __v = _members.StaticFields.GetBooleanValue(__id);
				return __v;
			}

			set
			{
				const string __id = "isRecord.Z";
				try
				{

					_members.StaticFields.SetValue(__id, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='isUpload']"
		[Register("isUpload")]
		public static bool IsUpload
		{
			get
			{
				const string __id = "isUpload.Z";
				var __v = _members.StaticFields.GetBooleanValue(__id);
				return __v;
			}

			set
			{
				const string __id = "isUpload.Z";
				try
				{

					_members.StaticFields.SetValue(__id, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='maxRecordFileSize']"
		[Register("maxRecordFileSize")]
		public static int MaxRecordFileSize
		{
			get
			{
				const string __id = "maxRecordFileSize.I";
				var __v = _members.StaticFields.GetInt32Value(__id);
				return __v;
			}

			set
			{
				const string __id = "maxRecordFileSize.I";
				try
				{

					_members.StaticFields.SetValue(__id, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='preQueryHost']"
		[Register("preQueryHost")]
		public static string PreQueryHost
		{
			get
			{
				// Same read pattern as DnscacheDir: GetString releases the local reference
				// returned for the field.
				const string __id = "preQueryHost.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue(__id);
				return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			set
			{
				const string __id = "preQueryHost.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='rePreHost']"
		[Register("rePreHost")]
		public static int RePreHost
		{
			get
			{
				const string __id = "rePreHost.I";
				var __v = _members.StaticFields.GetInt32Value(__id);
				return __v;
			}

			set
			{
				const string __id = "rePreHost.I";
				try
				{

					_members.StaticFields.SetValue(__id, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='recordDir']"
		[Register("recordDir")]
		public static string RecordDir
		{
			get
			{
				const string __id = "recordDir.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue(__id);
				return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			set
			{
				const string __id = "recordDir.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='serverURL']"
		[Register("serverURL")]
		public static string ServerURL
		{
			// Only a getter is exposed for this field, so this type lets managed code read it but
			// not change it.
			get
			{
				const string __id = "serverURL.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue(__id);
				return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/field[@name='uploadThreshold']"
		[Register("uploadThreshold")]
		public static int UploadThreshold
		{
			get
			{
				const string __id = "uploadThreshold.I";
				var __v = _members.StaticFields.GetInt32Value(__id);
				return __v;
			}

			set
			{
				const string __id = "uploadThreshold.I";
				try
				{

					_members.StaticFields.SetValue(__id, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe Config() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is already bound to a Java instance, for example
			// when Java created the object and the runtime built this wrapper, so no second Java
			// object is made.
			if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			try
			{

				// StartCreateInstance creates the Java object for the runtime type of this,
				// SetHandle binds the wrapper to it and takes over the local reference, and
				// FinishCreateInstance completes the ()V constructor call. Without SetHandle the
				// wrapper would keep a zero handle.
				var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/method[@name='normal' and count(parameter)=0]"
		[Register("normal", "()V", "")]
		public static unsafe void Normal()
		{
			// Normal, Quick and Slow each pass a null argument pointer and only forward the call,
			// so any change they make happens inside the Java class.
			const string __id = "normal.()V";
			try
			{
				_members.StaticMethods.InvokeVoidMethod(__id, null);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/method[@name='quick' and count(parameter)=0]"
		[Register("quick", "()V", "")]
		public static unsafe void Quick()
		{
			const string __id = "quick.()V";
			try
			{
				_members.StaticMethods.InvokeVoidMethod(__id, null);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='Config']/method[@name='slow' and count(parameter)=0]"
		[Register("slow", "()V", "")]
		public static unsafe void Slow()
		{
			const string __id = "slow.()V";
			try
			{
				_members.StaticMethods.InvokeVoidMethod(__id, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Lets the base class resolve member access through the same peer table as this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper level stands for when it chooses between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		internal Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }
	}
}
