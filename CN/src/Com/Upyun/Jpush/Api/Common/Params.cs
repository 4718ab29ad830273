/*
 * Reads static String fields of a Java class and hands them to managed code as strings. Each
 * getter builds a member key of field name plus JNI type descriptor, asks the shared _members
 * table for the field's current object value, and converts it with JNIEnv.GetString. Nothing is
 * cached on the managed side, so each read crosses JNI again. The instance constructor only
 * creates or adopts a Java object and is not needed to read any field.
 */
using System;
using Android.Runtime;

namespace Com.Upyun.Jpush.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']"
	[global::Android.Runtime.Register ("com/upyun/jpush/api/common/Params", DoNotGenerateAcw=true)]
	public class Params : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='BLOCK_DATA']"
		[global::Android.Runtime.Register ("BLOCK_DATA")]
		public static string BlockData {
			get {
				// The part after the dot is the JNI descriptor for java.lang.String; it must match
				// the Java field's declared type, or the field lookup fails at run time.
				const string __id = "BLOCK_DATA.Ljava/lang/String;";

				// Returns a local JNI reference to the field's current value.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes GetString take ownership of the local reference and
				// release it after copying the characters, so no reference leaks per call.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='BLOCK_INDEX']"
		[global::Android.Runtime.Register ("BLOCK_INDEX")]
		public static string BlockIndex {
			get {
				// Same read pattern as BlockData; only the Java field name in the key differs, so
				// a renamed Java field needs this string changed as well.
				const string __id = "BLOCK_INDEX.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='BLOCK_MD5']"
		[global::Android.Runtime.Register ("BLOCK_MD5")]
		public static string BlockMd5 {
			get {
				// The key's field name must match the Java field exactly, including case.
				const string __id = "BLOCK_MD5.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='BLOCK_NUM']"
		[global::Android.Runtime.Register ("BLOCK_NUM")]
		public static string BlockNum {
			get {
				// BLOCK_NUM is read as a String here because the descriptor says so, not as a
				// number; callers get text.
				const string __id = "BLOCK_NUM.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='CODE']"
		[global::Android.Runtime.Register ("CODE")]
		public static string Code {
			get {
				// Each call repeats the JNI field access; hold the returned string in a local if
				// it is used in a loop.
				const string __id = "CODE.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='ERROR_CODE']"
		[global::Android.Runtime.Register ("ERROR_CODE")]
		public static string ErrorCode {
			get {
				// Read through the StaticFields accessor because the Java field is static; no
				// instance is needed.
				const string __id = "ERROR_CODE.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='EXPIRATION']"
		[global::Android.Runtime.Register ("EXPIRATION")]
		public static string Expiration {
			get {
				// Returns whatever string the Java field holds at the moment of the call.
				const string __id = "EXPIRATION.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='FILE_MD5']"
		[global::Android.Runtime.Register ("FILE_MD5")]
		public static string FileMd5 {
			get {
				// The managed property name FileMd5 differs from the Java name FILE_MD5, and only
				// this key string ties them together.
				const string __id = "FILE_MD5.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='FILE_SIZE']"
		[global::Android.Runtime.Register ("FILE_SIZE")]
		public static string FileSize {
			get {
				// The Register attribute above and this key both carry FILE_SIZE; they must agree
				// with each other and with the Java class.
				const string __id = "FILE_SIZE.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='LOCATION']"
		[global::Android.Runtime.Register ("LOCATION")]
		public static string Location {
			get {
				// Converted to a managed string with the same ownership rule as the other getters.
				const string __id = "LOCATION.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='MESSAGE']"
		[global::Android.Runtime.Register ("MESSAGE")]
		public static string Message {
			get {
				// No relation to Exception.Message; this is a static string read from the Java
				// class.
				const string __id = "MESSAGE.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='PATH']"
		[global::Android.Runtime.Register ("PATH")]
		public static string Path {
			get {
				// Same pattern; the JNI field is looked up through _members by this key.
				const string __id = "PATH.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='POLICY']"
		[global::Android.Runtime.Register ("POLICY")]
		public static string Policy {
			get {
				// Like every getter in this class, there is no setter: the Java field can only be
				// read from here.
				const string __id = "POLICY.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='SAVE_TOKEN']"
		[global::Android.Runtime.Register ("SAVE_TOKEN")]
		public static string SaveToken {
			get {
				// Same read; the value comes from the Java field, not from any managed state.
				const string __id = "SAVE_TOKEN.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='SIGNATURE']"
		[global::Android.Runtime.Register ("SIGNATURE")]
		public static string Signature {
			get {
				// Same read pattern; a wrong descriptor or name here surfaces only when this
				// property is first read.
				const string __id = "SIGNATURE.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='STATUS']"
		[global::Android.Runtime.Register ("STATUS")]
		public static string Status {
			get {
				// Reads STATUS with the same key format of name, dot, descriptor.
				const string __id = "STATUS.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='TOKEN_SECRET']"
		[global::Android.Runtime.Register ("TOKEN_SECRET")]
		public static string TokenSecret {
			get {
				// Same read; the returned string is a fresh managed copy each call.
				const string __id = "TOKEN_SECRET.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/field[@name='X_Request_Id']"
		[global::Android.Runtime.Register ("X_Request_Id")]
		public static string XRequestId {
			get {
				// The Java field name mixes case and underscores; the key must keep that exact
				// spelling even though the managed name is XRequestId.
				const string __id = "X_Request_Id.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Params (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.upyun.jpush.api.common']/class[@name='Params']/constructor[@name='Params' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Params ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is being activated for an existing Java object, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object; GetType() selects the Java counterpart of a managed
			// subclass when there is one.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference before the Java constructor completes.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Binds this managed type to the Java class path; every static field read above resolves
		/// through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/upyun/jpush/api/common/Params", typeof (Params));
	}
}
