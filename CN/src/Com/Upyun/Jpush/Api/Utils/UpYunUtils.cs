/*
 * Calls three static Java helpers: one returns an int from a File and an int, and two return
 * strings computed from a string-to-object map, one of them also taking a string. Each converts
 * its managed arguments to JNI values, invokes the static method through _members, and converts
 * the result back; the map and string arguments are created as local references and freed in a
 * finally block so an exception from Java does not leak them.
 */
using System;
using Android.Runtime;

namespace Com.Upyun.Jpush.Api.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.upyun.jpush.api.utils']/class[@name='UpYunUtils']"
	[global::Android.Runtime.Register ("com/upyun/jpush/api/utils/UpYunUtils", DoNotGenerateAcw=true)]
	public class UpYunUtils : global::Java.Lang.Object {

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

		protected UpYunUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.upyun.jpush.api.utils']/class[@name='UpYunUtils']/constructor[@name='UpYunUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UpYunUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when the peer is being activated for an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.utils']/class[@name='UpYunUtils']/method[@name='getBlockNum' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getBlockNum", "(Ljava/io/File;I)I", "")]
		public static unsafe int GetBlockNum (global::Java.IO.File p0, int p1)
		{
			// The key is the method name, a dot, then the JNI descriptor: a File and an int in, an
			// int out.
			const string __id = "getBlockNum.(Ljava/io/File;I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			// A null file is passed as a null Java reference.
			__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// The int comes back directly as a primitive; there is no reference to release.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);

			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.utils']/class[@name='UpYunUtils']/method[@name='getPolicy' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("getPolicy", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string GetPolicy (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			const string __id = "getPolicy.(Ljava/util/Map;)Ljava/lang/String;";
			// Copies the managed dictionary into a new Java Map and returns a local reference to
			// it, which the finally block below must delete.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetString release the returned string reference after
				// copying it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the temporary Map reference is released on
				// both paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.utils']/class[@name='UpYunUtils']/method[@name='getSignature' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSignature", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetSignature (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string p1)
		{
			const string __id = "getSignature.(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;";
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			// Both temporaries are created before the try; each is a local reference freed in the
			// finally block.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new Java.Interop.JniArgumentValue (native_p1);
				// Argument order must follow the descriptor: the map first, then the string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Every static call above resolves its method ID through this table, keyed by the
		/// name-plus-descriptor strings.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/upyun/jpush/api/utils/UpYunUtils", typeof (UpYunUtils));
	}
}
