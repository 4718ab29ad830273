/*
 * Binds a Java helper class and its two nested interfaces, EnumLite and EnumLiteMap, to managed
 * code. Calls from Java into managed code go through the handler getters named in the interfaces'
 * Register connectors. Those getters return delegates to n_GetNumber and n_FindValueByNumber_I,
 * which find the managed peer and call its implementation. Calls from managed code into Java go
 * through an invoker class. The invoker checks the wrapped object's type, holds a global reference
 * to its runtime class and looks up method IDs on first use. The three static helpers each pass a
 * single argument to the matching Java static method and convert the result back.
 */
namespace CN.Jmessage.Support.Google.Protobuf {

	/// <java-name>
	/// cn/jmessage/support/google/protobuf/Internal
	/// </java-name>
	[global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/Internal", DoNotGenerateAcw = true)]
	public class Internal
		: global::Java.Lang.Object {

		/// <java-name>
		/// cn/jmessage/support/google/protobuf/Internal$EnumLite
		/// </java-name>
		[global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/Internal$EnumLite", "", "CN.Jmessage.Support.Google.Protobuf.Internal/IEnumLiteInvoker")]
		public interface IEnumLite : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <java-name>
			/// getNumber
			/// </java-name>
			int Number {
				// The connector names GetGetNumberHandler on IEnumLiteInvoker in assembly
				// PrivoTra.Droid. Renaming that method, moving the invoker or renaming the
				// assembly stops overrides from being bound.
				[global::Android.Runtime.Register("getNumber", "()I", "GetGetNumberHandler:CN.Jmessage.Support.Google.Protobuf.Internal/IEnumLiteInvoker, PrivoTra.Droid")]
				get;
			}
		}

		/// <java-name>
		/// cn/jmessage/support/google/protobuf/Internal$EnumLiteMap
		/// </java-name>
		[global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/Internal$EnumLiteMap", "", "CN.Jmessage.Support.Google.Protobuf.Internal/IEnumLiteMapInvoker")]
		[global::Java.Interop.JavaTypeParameters(new string[] { "T extends cn.jmessage.support.google.protobuf.Internal.EnumLite" })]
		public interface IEnumLiteMap : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <java-name>
			/// findValueByNumber
			/// </java-name>
			[global::Android.Runtime.Register("findValueByNumber", "(I)Lcn/jmessage/support/google/protobuf/Internal$EnumLite;", "GetFindValueByNumber_IHandler:CN.Jmessage.Support.Google.Protobuf.Internal/IEnumLiteMapInvoker, PrivoTra.Droid")]
			global::Java.Lang.Object FindValueByNumber(int number);
		}

		/// <summary>
		/// Used when a Java reference must be seen as IEnumLite, because the interface's Register
		/// attribute names this class as its invoker.
		/// </summary>
		[global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/Internal$EnumLite", DoNotGenerateAcw = true)]
		internal class IEnumLiteInvoker : global::Java.Lang.Object, IEnumLite {

			/// <summary>
			/// This table is used here only for the interface's class reference and managed type,
			/// not for method calls. Those calls go through class_ref and the cached IDs.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/google/protobuf/Internal$EnumLite", typeof(IEnumLiteInvoker));

			/// <summary>
			/// Stored statically so the delegate is created once and stays reachable while Java can
			/// still call through it.
			/// </summary>
			private static global::System.Delegate cb_getNumber;

			/// <summary>
			/// Global reference to the wrapped object's runtime class, not the interface. This
			/// instance owns it and releases it in Dispose.
			/// </summary>
			private global::System.IntPtr class_ref;
			/// <summary>
			/// Zero until the first Number access looks up and stores the method ID.
			/// </summary>
			private global::System.IntPtr id_getNumber;

			/// <summary>
			/// Validate's instance-of check is the only use of this interface class reference.
			/// </summary>
			private static global::System.IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object, which can differ from the interface
			/// class held by _members.
			/// </summary>
			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Goes through the general peer lookup, which picks this invoker because of the
			/// interface's Register attribute.
			/// </summary>
			public static IEnumLite GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) {
				return global::Java.Lang.Object.GetObject<IEnumLite>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle whose object does
			/// not implement the interface fails here and no peer is created. For example, a
			/// java.lang.String handle produces a message naming java.lang.String.
			/// </summary>
			private static global::System.IntPtr Validate(global::System.IntPtr handle) {
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cn.jmessage.support.google.protobuf.Internal.EnumLite"));
				return handle;
			}

			/// <summary>
			/// The global reference is freed and then zeroed. Zeroing makes a second Dispose skip
			/// DeleteGlobalRef rather than free the same reference twice.
			/// </summary>
			protected override void Dispose(bool disposing) {
				if (class_ref != global::System.IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = global::System.IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IEnumLiteInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
				: base(Validate(handle), transfer) {
				// GetObjectClass returns a local reference that lasts only for the current native
				// frame. It is promoted to a global reference for this invoker's lifetime, and the
				// local one is deleted immediately.
				global::System.IntPtr localClass = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(localClass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// Reached through the connector string on IEnumLite.Number, so its name, class and
			/// assembly must stay in step with that string.
			/// </summary>
			private static global::System.Delegate GetGetNumberHandler() {
				if (cb_getNumber == null)
					cb_getNumber = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetNumber));
				return cb_getNumber;
			}

			/// <summary>
			/// Entry point from Java. native__this is borrowed, so the peer is fetched with
			/// DoNotTransfer and the reference stays owned by the caller.
			/// </summary>
			private static int n_GetNumber(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
				IEnumLite target = global::Java.Lang.Object.GetObject<IEnumLite>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return target.Number;
			}

			public int Number {
				get {
					// After Dispose, class_ref is zero. If the ID has not been cached by then,
					// this lookup has no class to search.
					if (id_getNumber == global::System.IntPtr.Zero)
						id_getNumber = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getNumber", "()I");
					return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getNumber);
				}
			}
		}

		/// <summary>
		/// Uses the same scheme as IEnumLiteInvoker, applied to EnumLiteMap and its
		/// findValueByNumber method.
		/// </summary>
		[global::Android.Runtime.Register("cn/jmessage/support/google/protobuf/Internal$EnumLiteMap", DoNotGenerateAcw = true)]
		internal class IEnumLiteMapInvoker : global::Java.Lang.Object, IEnumLiteMap {

			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/google/protobuf/Internal$EnumLiteMap", typeof(IEnumLiteMapInvoker));

			/// <summary>
			/// Created on the first handler request and then reused for all later bindings.
			/// </summary>
			private static global::System.Delegate cb_findValueByNumber_I;

			private global::System.IntPtr class_ref;
			/// <summary>
			/// Zero until the first FindValueByNumber call looks it up on class_ref.
			/// </summary>
			private global::System.IntPtr id_findValueByNumber_I;

			private static global::System.IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IEnumLiteMap GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) {
				return global::Java.Lang.Object.GetObject<IEnumLiteMap>(handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement EnumLiteMap before any peer state
			/// exists.
			/// </summary>
			private static global::System.IntPtr Validate(global::System.IntPtr handle) {
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cn.jmessage.support.google.protobuf.Internal.EnumLiteMap"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after freeing it keeps repeated Dispose calls from double-freeing
			/// the global reference.
			/// </summary>
			protected override void Dispose(bool disposing) {
				if (class_ref != global::System.IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = global::System.IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IEnumLiteMapInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
				: base(Validate(handle), transfer) {
				// The class reference is made global so the method ID lookup can run later,
				// outside the constructor's native frame.
				global::System.IntPtr localClass = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(localClass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// The connector on IEnumLiteMap.FindValueByNumber names this getter, and the runtime
			/// calls it to get the Java-to-managed delegate.
			/// </summary>
			private static global::System.Delegate GetFindValueByNumber_IHandler() {
				if (cb_findValueByNumber_I == null)
					cb_findValueByNumber_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_FindValueByNumber_I));
				return cb_findValueByNumber_I;
			}

			/// <summary>
			/// The managed result is turned into a new local reference, and Java receives that
			/// reference as the method's return value.
			/// </summary>
			private static global::System.IntPtr n_FindValueByNumber_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int number) {
				IEnumLiteMap target = global::Java.Lang.Object.GetObject<IEnumLiteMap>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle(target.FindValueByNumber(number));
			}

			/// <summary>
			/// Uses the older JValue argument array with CallObjectMethod. The result is typed only
			/// as Java.Lang.Object, so callers convert it to IEnumLite to read Number.
			/// </summary>
			public unsafe global::Java.Lang.Object FindValueByNumber(int number) {
				if (id_findValueByNumber_I == global::System.IntPtr.Zero)
					id_findValueByNumber_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "findValueByNumber", "(I)Lcn/jmessage/support/google/protobuf/Internal$EnumLite;");
				global::Android.Runtime.JValue* args = stackalloc global::Android.Runtime.JValue[1];
				args[0] = new global::Android.Runtime.JValue(number);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(
					global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_findValueByNumber_I, args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table for the outer class, used by the static helpers and the public constructor.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/google/protobuf/Internal", typeof(Internal));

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
		/// Lets the runtime build a peer around an existing Java object without creating a new one.
		/// </summary>
		protected Internal(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer) {
		}

		/// <java-name>
		/// stringDefaultValue
		/// </java-name>
		[global::Android.Runtime.Register("stringDefaultValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string StringDefaultValue(string bytes) {
			// The managed string becomes a Java string, and the Java result is copied back into a
			// managed string. The input's local reference is freed in finally, even on exceptions.
			global::System.IntPtr nativeBytes = global::Android.Runtime.JNIEnv.NewString(bytes);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeBytes);
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("stringDefaultValue.(Ljava/lang/String;)Ljava/lang/String;", args);
				return global::Android.Runtime.JNIEnv.GetString(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeBytes);
			}
		}

		/// <java-name>
		/// bytesDefaultValue
		/// </java-name>
		[global::Android.Runtime.Register("bytesDefaultValue", "(Ljava/lang/String;)Lcn/jmessage/support/google/protobuf/ByteString;", "")]
		public static unsafe global::CN.Jmessage.Support.Google.Protobuf.ByteString BytesDefaultValue(string bytes) {
			// Passes the string in the same way as StringDefaultValue, but the result arrives as a
			// ByteString peer that owns the returned local reference.
			global::System.IntPtr nativeBytes = global::Android.Runtime.JNIEnv.NewString(bytes);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeBytes);
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("bytesDefaultValue.(Ljava/lang/String;)Lcn/jmessage/support/google/protobuf/ByteString;", args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.ByteString>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeBytes);
			}
		}

		/// <java-name>
		/// isValidUtf8
		/// </java-name>
		[global::Android.Runtime.Register("isValidUtf8", "(Lcn/jmessage/support/google/protobuf/ByteString;)Z", "")]
		public static unsafe bool IsValidUtf8(global::CN.Jmessage.Support.Google.Protobuf.ByteString byteString) {
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				// The check runs in Java on the ByteString's Java object. A null argument is
				// passed as a null reference.
				args[0] = new global::Java.Interop.JniArgumentValue(byteString == null ? global::System.IntPtr.Zero : byteString.Handle);
				return _members.StaticMethods.InvokeBooleanMethod("isValidUtf8.(Lcn/jmessage/support/google/protobuf/ByteString;)Z", args);
			} finally {
				// Keeps the wrapper reachable so its handle stays valid through the call.
				global::System.GC.KeepAlive(byteString);
			}
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe Internal()
			: base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle means a Java object is already bound to this peer, and creating
			// another would leave two Java objects for one peer.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// Creation has three steps in a fixed order. StartCreateInstance allocates the Java
			// object for the runtime type, SetHandle binds this peer to it and takes ownership of
			// the local reference, and FinishCreateInstance runs the Java no-argument constructor
			// on the bound object.
			global::Java.Interop.JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(created.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}
	}
}
