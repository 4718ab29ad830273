/*
 * Binds the Java protobuf exception for a message that lacks required fields as a
 * Java.Lang.RuntimeException. The public constructors create the Java object from either a list of
 * missing field names or a message, and the protected constructor wraps an existing one.
 * MissingFields and AsInvalidProtocolBufferException call into Java through _members, while the
 * cb_ delegates and n_ methods carry calls the other way, from Java into a managed override.
 */
namespace CN.Jmessage.Support.Google.Protobuf {

	/// <java-name>
	/// cn/jmessage/support/google/protobuf/UninitializedMessageException
	/// </java-name>
	[global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/UninitializedMessageException", DoNotGenerateAcw = true)]
	public class UninitializedMessageException
		: global::Java.Lang.RuntimeException {

		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/google/protobuf/UninitializedMessageException", typeof(UninitializedMessageException));

		/// <summary>
		/// Callback delegates, created on first request by the Get...Handler methods named in the
		/// Register attributes below and reused after that.
		/// </summary>
		private static global::System.Delegate cb_getMissingFields;
		private static global::System.Delegate cb_asInvalidProtocolBufferException;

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

		/// <summary>
		/// Used when wrapping an existing Java object, where transfer says whether this wrapper
		/// takes over that reference.
		/// </summary>
		protected UninitializedMessageException(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer) {
		}

		[global::Android.Runtime.Register(".ctor", "(Ljava/util/List;)V", "")]
		public unsafe UninitializedMessageException(global::System.Collections.Generic.IList<string> missingFields)
			: base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle means a Java object is already attached, so none is created.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// Converts the managed list into a local Java List reference, which the finally block
			// frees once the Java constructor has received it.
			global::System.IntPtr nativeMissingFields = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(missingFields);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeMissingFields);
				global::Java.Interop.JniObjectReference created = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;)V", GetType(), args);
				// Takes over the new local reference, and FinishCreateInstance must follow because
				// it acts on this handle.
				SetHandle(created.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeMissingFields);
			}
		}

		[global::Android.Runtime.Register(".ctor", "(Lcn/jmessage/support/google/protobuf/MessageLite;)V", "")]
		public unsafe UninitializedMessageException(global::CN.Jmessage.Support.Google.Protobuf.IMessageLite message)
			: base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
			if (Handle != global::System.IntPtr.Zero)
				return;
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			// A null message goes to Java as a null reference. Otherwise the cast reads the
			// message's handle, and an implementation that isn't a Java.Lang.Object throws
			// InvalidCastException here. No local reference is created, so nothing needs freeing.
			args[0] = new global::Java.Interop.JniArgumentValue(message == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)message).Handle);
			global::Java.Interop.JniObjectReference created = _members.InstanceMethods.StartCreateInstance("(Lcn/jmessage/support/google/protobuf/MessageLite;)V", GetType(), args);
			SetHandle(created.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Lcn/jmessage/support/google/protobuf/MessageLite;)V", this, args);
		}

		private static global::System.Delegate GetGetMissingFieldsHandler() {
			if (cb_getMissingFields == null)
				cb_getMissingFields = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMissingFields));
			return cb_getMissingFields;
		}

		/// <summary>
		/// Runs when Java calls getMissingFields on an object whose managed type overrides
		/// MissingFields. It finds the managed peer without taking over the reference, reads the
		/// virtual property and returns a new local Java List built from it.
		/// </summary>
		private static global::System.IntPtr n_GetMissingFields(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
			UninitializedMessageException target = global::Java.Lang.Object.GetObject<UninitializedMessageException>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(target.MissingFields);
		}

		/// <java-name>
		/// getMissingFields
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<string> MissingFields {
			[global::Android.Runtime.Register("getMissingFields", "()Ljava/util/List;", "GetGetMissingFieldsHandler")]
			get {
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getMissingFields.()Ljava/util/List;", this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// caller need not free it.
				return global::Android.Runtime.JavaList<string>.FromJniHandle(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		private static global::System.Delegate GetAsInvalidProtocolBufferExceptionHandler() {
			if (cb_asInvalidProtocolBufferException == null)
				cb_asInvalidProtocolBufferException = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AsInvalidProtocolBufferException));
			return cb_asInvalidProtocolBufferException;
		}

		/// <summary>
		/// Mirrors n_GetMissingFields: it finds the managed peer, calls the possibly overridden
		/// method and returns the result to Java as a new local reference.
		/// </summary>
		private static global::System.IntPtr n_AsInvalidProtocolBufferException(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
			UninitializedMessageException target = global::Java.Lang.Object.GetObject<UninitializedMessageException>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(target.AsInvalidProtocolBufferException());
		}

		/// <java-name>
		/// asInvalidProtocolBufferException
		/// </java-name>
		[global::Android.Runtime.Register("asInvalidProtocolBufferException", "()Lcn/jmessage/support/google/protobuf/InvalidProtocolBufferException;", "GetAsInvalidProtocolBufferExceptionHandler")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Protobuf.InvalidProtocolBufferException AsInvalidProtocolBufferException() {
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("asInvalidProtocolBufferException.()Lcn/jmessage/support/google/protobuf/InvalidProtocolBufferException;", this, null);
			// GetObject reuses an existing wrapper for that Java object or builds one through
			// InvalidProtocolBufferException's protected handle constructor, taking over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.InvalidProtocolBufferException>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
