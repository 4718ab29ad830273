/*
 * Lets managed code create, throw and catch the Java protobuf exception for malformed input as a
 * Java.IO.IOException. The string constructor builds the Java object through JNI and binds this
 * wrapper to it. The protected handle constructor wraps a Java object that already exists, such as
 * one returned by UninitializedMessageException.AsInvalidProtocolBufferException.
 */
namespace CN.Jmessage.Support.Google.Protobuf {

	/// <java-name>
	/// cn/jmessage/support/google/protobuf/InvalidProtocolBufferException
	/// </java-name>
	[global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/InvalidProtocolBufferException", DoNotGenerateAcw = true)]
	public class InvalidProtocolBufferException
		: global::Java.IO.IOException {

		/// <summary>
		/// Resolves the Java class and its constructor by name, and each of the four properties
		/// below reads from it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/google/protobuf/InvalidProtocolBufferException", typeof(InvalidProtocolBufferException));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected InvalidProtocolBufferException(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer) {
		}

		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InvalidProtocolBufferException(string description)
			: base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;
			global::System.IntPtr nativeDescription = global::Android.Runtime.JNIEnv.NewString(description);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeDescription);
				global::Java.Interop.JniObjectReference created = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), args);
				// Takes over the new local reference, and FinishCreateInstance must come after it
				// because it acts on this handle.
				SetHandle(created.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, args);
			} finally {
				// Frees the JNI string even when construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeDescription);
			}
		}
	}
}
