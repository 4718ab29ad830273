/*
 * Exposes a serializable Java FileWrapper object, nested in RequestParams, to .NET. It holds a
 * java.io.File and two strings. Each property reads or writes the matching Java field through JNI
 * on every access, and nothing is cached on the managed side. The public constructor builds a new
 * Java object from a file and two strings. The protected one wraps a Java object that already
 * exists.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	public partial class RequestParams {
		[Register ("com/loopj/android/jpush/http/RequestParams$FileWrapper", DoNotGenerateAcw = true)]
		public class FileWrapper : Java.Lang.Object, Java.IO.ISerializable {
			/// <summary>
			/// Resolves the Java class by its JNI name once and caches the field and constructor
			/// IDs. Every member below looks these up through field descriptors such as
			/// "file.Ljava/io/File;", which is the field name followed by its JNI type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/RequestParams$FileWrapper", typeof (RequestParams.FileWrapper));

			[Register ("contentType")]
			public string ContentType {
				get {
					// Each read yields a new local reference. TransferLocalRef lets GetString free
					// it after converting, so repeated reads do not pile up references.
					var value = _members.InstanceFields.GetObjectValue ("contentType.Ljava/lang/String;", this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The Java field keeps its own reference to the string, so the local one is
					// deleted in finally even if SetValue throws. Leaked local references would
					// fill the JNI local reference table when setters run in a loop.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("contentType.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("customFileName")]
			public string CustomFileName {
				get {
					var value = _members.InstanceFields.GetObjectValue ("customFileName.Ljava/lang/String;", this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("customFileName.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("file")]
			public Java.IO.File File {
				get {
					var value = _members.InstanceFields.GetObjectValue ("file.Ljava/io/File;", this);
					return Java.Lang.Object.GetObject<Java.IO.File> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle makes a fresh local reference to the managed File's Java
					// object. The finally block releases it once the field has stored it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("file.Ljava/io/File;", this, new JniObjectReference (native_value));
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
			/// ThresholdClass and ThresholdType name the Java class and managed type this binding
			/// represents. The runtime compares them with an object's real type to choose how calls
			/// are dispatched for subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Called by the runtime to wrap a Java object that already exists. No Java constructor
			/// runs, and transfer decides whether this wrapper takes over the passed reference.
			/// </summary>
			protected FileWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe FileWrapper (Java.IO.File p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V";
				// A handle is already present when the runtime is activating this managed object
				// for an existing Java instance, so a second Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [3];
					// A null file becomes a null Java reference. Its handle is only borrowed, so
					// the finally block deletes just the two new strings.
					args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					args [1] = new JniArgumentValue (native_p1);
					args [2] = new JniArgumentValue (native_p2);
					var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
					// The handle is bound before FinishCreateInstance runs the Java constructor,
					// so calls made back into managed code during construction find this instance.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (signature, this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
    }
}
