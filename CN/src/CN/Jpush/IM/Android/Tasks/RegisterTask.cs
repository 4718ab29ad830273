/*
 * Wraps a Java task class so managed code can construct it with two strings, a map of Java
 * objects, a BasicCallback and a flag, and can read its TAG constant. Creation converts each
 * argument to a JNI value, runs the matching Java constructor and frees the temporary references
 * it made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Tasks {
	/// <java-name>
	/// cn/jpush/im/android/tasks/RegisterTask
	/// </java-name>
	[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/RegisterTask", DoNotGenerateAcw=true)]
	public class RegisterTask : global::CN.Jpush.IM.Android.Tasks.AbstractTask {
		/// <java-name>
		/// TAG
		/// </java-name>
		[global::Android.Runtime.Register ("TAG")]
		public static string Tag {
			get {
				// Read from the Java static field on each access, so no copy is kept on the
				// managed side; GetString releases the local reference from the read.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/RegisterTask", typeof (RegisterTask));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected RegisterTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcn/jpush/im/api/BasicCallback;Z)V", "")]
		public unsafe RegisterTask (string p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::CN.Jpush.IM.Api.BasicCallback p3, bool p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// A handle that is already set means a Java object exists for this wrapper, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Converts the dictionary to a Java map local reference; together with the two strings
			// above, these are the three references this constructor owns and frees in finally.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The callback is passed as its existing handle, or as Java null when p3 is null;
				// that handle belongs to the callback wrapper, so it is not deleted here.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4);
				// The same signature string must be used in both creation steps, and it must match
				// the Java parameter order: String, String, Map, BasicCallback, boolean.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcn/jpush/im/api/BasicCallback;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcn/jpush/im/api/BasicCallback;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
