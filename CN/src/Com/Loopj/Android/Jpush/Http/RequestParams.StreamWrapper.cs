/*
 * Exposes the Java StreamWrapper object, nested in RequestParams, to .NET. It holds an input
 * stream, a name, a content type and an autoClose flag. Each property reads or writes the matching
 * Java field through JNI on every access. The stream field is converted between a .NET Stream and
 * a Java InputStream in both directions. The public constructor builds a new Java object from
 * these four values, while the protected constructor wraps a Java object that already exists.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	public partial class RequestParams {
		[Register ("com/loopj/android/jpush/http/RequestParams$StreamWrapper", DoNotGenerateAcw = true)]
		public class StreamWrapper : Java.Lang.Object {
			/// <summary>
			/// Caches the field and constructor IDs for the Java class named here. Descriptors used
			/// below, such as "autoClose.Z" for a boolean field, are resolved through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/RequestParams$StreamWrapper", typeof (RequestParams.StreamWrapper));

			[Register ("autoClose")]
			public bool AutoClose {
				get {
					// A boolean is a JNI primitive, so unlike the string and stream fields no
					// local reference is created or freed.
					return _members.InstanceFields.GetBooleanValue ("autoClose.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("autoClose.Z", this, value);
				}
			}

			[Register ("contentType")]
			public string ContentType {
				get {
					var value = _members.InstanceFields.GetObjectValue ("contentType.Ljava/lang/String;", this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("contentType.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("inputStream")]
			public System.IO.Stream InputStream {
				get {
					var value = _members.InstanceFields.GetObjectValue ("inputStream.Ljava/io/InputStream;", this);
					// The Java InputStream is wrapped as a .NET Stream, and reads on it pull bytes
					// from the Java object. TransferLocalRef hands the local reference from the
					// field read over to the wrapper.
					return InputStreamInvoker.FromJniHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// InputStreamAdapter presents the .NET Stream to Java as an InputStream. The
					// field keeps its own reference, so the local one is dropped in finally.
					IntPtr native_value = InputStreamAdapter.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("inputStream.Ljava/io/InputStream;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("name")]
			public string Name {
				get {
					var value = _members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Tells the runtime which Java class and managed type this binding level stands for.
			/// It uses them when an instance's real type is a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime entry for wrapping an existing Java StreamWrapper. It creates no new Java
			/// object.
			/// </summary>
			protected StreamWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
			public unsafe StreamWrapper (System.IO.Stream p0, string p1, string p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Z)V";
				// Skips creation when the runtime has already attached a Java instance to this
				// managed object.
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// Argument slots must follow the signature string: stream, two strings, then
					// the boolean. The boolean is passed by value.
					JniArgumentValue* args = stackalloc JniArgumentValue [4];
					args [0] = new JniArgumentValue (native_p0);
					args [1] = new JniArgumentValue (native_p1);
					args [2] = new JniArgumentValue (native_p2);
					args [3] = new JniArgumentValue (p3);
					var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
					// The handle is bound before the Java constructor body runs in
					// FinishCreateInstance, so managed overrides called during construction reach
					// this object.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (signature, this, args);
				} finally {
					// Only the three references made above are freed. The boolean p3 needs no
					// cleanup.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
	}
}
