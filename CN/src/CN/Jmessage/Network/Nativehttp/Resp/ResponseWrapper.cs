/*
 * Wraps a Java class so .NET code can read and write its fields, construct it and call its methods
 * across JNI. Every property and method resolves its Java member through the shared static
 * _members by a name-plus-signature string. Getters of reference fields receive a local reference
 * that the conversion call takes over and releases. Setters create a local reference, store it in
 * the field, then release it. Two nested classes wrap Java inner classes: D holds an ErrorObject,
 * whose Error holds an ErrorEntity.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Network.Nativehttp.Resp {
	/// <java-name>cn/jmessage/network/nativehttp/resp/ResponseWrapper</java-name>
	[global::Android.Runtime.Register ("cn/jmessage/network/nativehttp/resp/ResponseWrapper", DoNotGenerateAcw=true)]
	public sealed class ResponseWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name; field ids such as "b.Ljava/lang/String;" and method ids
		/// below are looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/network/nativehttp/resp/ResponseWrapper", typeof (ResponseWrapper));

		/// <summary>
		/// The new modifier hides the base class's class_ref; it returns the JNI class handle kept
		/// by _members.
		/// </summary>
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

		/// <summary>
		/// The runtime compares a peer's actual type with this type to tell a plain wrapper from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>b</java-name>
		[global::Android.Runtime.Register ("b")]
		public string B {
			get {
				// GetObjectValue yields a local reference; GetString converts it to a .NET string
				// and, through TransferLocalRef, releases that reference.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java field needs a Java string, so the value is first turned into a local
				// reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference once set, so the local one is released
					// here even when SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>c</java-name>
		[global::Android.Runtime.Register ("c")]
		public global::System.Collections.Generic.IList<byte> C {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("c.[B", this);
				// The JNI type "[B" is a Java byte array, returned as an IList<byte> wrapper;
				// TransferLocalRef gives the local reference to that wrapper.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the list into a local Java array reference for the field; the finally
				// releases it after the store.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("c.[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>d</java-name>
		[global::Android.Runtime.Register ("d")]
		public global::CN.Jmessage.Network.Nativehttp.Resp.ResponseWrapper.ErrorObject D {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("d.Lcn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorObject;", this);
				// GetObject resolves the Java object in field d to its ErrorObject peer and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Network.Nativehttp.Resp.ResponseWrapper.ErrorObject> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a local reference to the Java object behind the given ErrorObject; it is
				// released once the field holds the object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d.Lcn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorObject;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>e</java-name>
		[global::Android.Runtime.Register ("e")]
		public int E {
			get {
				// "e.I" names an int field; primitives cross JNI by value, so no reference has to
				// be created or released, and the try with an empty finally has no effect. F and G
				// follow the same pattern.
				int __ret = _members.InstanceFields.GetInt32Value ("e.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("e.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>f</java-name>
		[global::Android.Runtime.Register ("f")]
		public int F {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("f.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("f.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>g</java-name>
		[global::Android.Runtime.Register ("g")]
		public int G {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("g.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("g.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Internal because the class is sealed; the runtime uses it to wrap a Java object it
		/// already has.
		/// </summary>
		internal ResponseWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.network.nativehttp.resp']/class[@name='ResponseWrapper']/constructor[@name='ResponseWrapper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResponseWrapper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle already attached means a Java object exists for this wrapper, so creating
			// another would leave one of them unowned; construction stops instead.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for this wrapper's type with the
				// no-argument signature "()V".
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper is bound to the new handle before FinishCreateInstance runs the Java
				// constructor, so anything that looks the object up during construction finds this
				// peer.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.network.nativehttp.resp']/class[@name='ResponseWrapper']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()V", "")]
		public unsafe void A ()
		{
			const string __id = "a.()V";
			try {
				// Calls the Java method a with no arguments, nonvirtually, so the Java class's own
				// a runs even if a subclass overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.network.nativehttp.resp']/class[@name='ResponseWrapper']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";

			try {
				// Invoked nonvirtually so Java's own toString of this class runs; the returned
				// local reference becomes a .NET string and is released.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>cn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorEntity</java-name>
		[global::Android.Runtime.Register ("cn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorEntity", DoNotGenerateAcw=true)]
		public class ErrorEntity : global::Java.Lang.Object {
			/// <summary>
			/// Java names an inner class Outer$Inner, so the lookup key includes "$ErrorEntity".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorEntity", typeof (ErrorEntity));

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

			/// <java-name>code</java-name>
			[global::Android.Runtime.Register ("code")]
			public int Code {
				get {
					// Reads the Java int field code directly; no references are involved.
					int __ret = _members.InstanceFields.GetInt32Value ("code.I", this);
					return __ret;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("code.I", this, value);
					} finally {
					}
				}
			}

			/// <java-name>message</java-name>
			[global::Android.Runtime.Register ("message")]
			public string Message {
				get {
					global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("message.Ljava/lang/String;", this);
					return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A new local string reference is made for the store and released in the
					// finally once the field holds the value.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("message.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java ErrorEntity; transfer sets who owns the
			/// reference.
			/// </summary>
			protected ErrorEntity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.network.nativehttp.resp']/class[@name='ResponseWrapper']/class[@name='ErrorEntity']/constructor[@name='ResponseWrapper.ErrorEntity' and count(parameter)=1 and parameter[1][@type='cn.jmessage.network.nativehttp.resp.ResponseWrapper']]"
			[global::Android.Runtime.Register (".ctor", "(Lcn/jmessage/network/nativehttp/resp/ResponseWrapper;)V", "")]
			public unsafe ErrorEntity (global::CN.Jmessage.Network.Nativehttp.Resp.ResponseWrapper __self) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A Java inner class constructor takes its outer instance as the first argument,
				// so the signature is built from the declaring type's JNI name: with
				// ResponseWrapper it becomes
				// "(Lcn/jmessage/network/nativehttp/resp/ResponseWrapper;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Returns early when a Java object is already attached, as in the outer class's
				// constructor.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// One stack slot holds the outer object's handle for the JNI call; a null
					// __self passes IntPtr.Zero, which reaches Java as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs with the same argument array after this wrapper is
					// bound to the new handle.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self reachable until the JNI call has finished, so its Java handle
					// in __args stays valid throughout.
					global::System.GC.KeepAlive (__self);
				}
			}

		}

		/// <java-name>cn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorObject</java-name>
		[global::Android.Runtime.Register ("cn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorObject", DoNotGenerateAcw=true)]
		public class ErrorObject : global::Java.Lang.Object {
			/// <summary>
			/// Wraps the Java inner class ResponseWrapper$ErrorObject; it shares its lookup scheme
			/// with ErrorEntity.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorObject", typeof (ErrorObject));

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

			/// <java-name>error</java-name>
			[global::Android.Runtime.Register ("error")]
			public global::CN.Jmessage.Network.Nativehttp.Resp.ResponseWrapper.ErrorEntity Error {
				get {
					global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("error.Lcn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorEntity;", this);
					// Resolves field error to its ErrorEntity peer, taking over the local
					// reference from GetObjectValue.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Network.Nativehttp.Resp.ResponseWrapper.ErrorEntity> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Takes a local reference to the Java object behind the given ErrorEntity; the
					// finally frees it after the store.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("error.Lcn/jmessage/network/nativehttp/resp/ResponseWrapper$ErrorEntity;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <java-name>msg_id</java-name>
			[global::Android.Runtime.Register ("msg_id")]
			public long MsgId {
				get {
					// The JNI type "J" is a Java long, read straight into a .NET long.
					long __ret = _members.InstanceFields.GetInt64Value ("msg_id.J", this);
					return __ret;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("msg_id.J", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java ErrorObject; transfer sets who owns the
			/// reference.
			/// </summary>
			protected ErrorObject (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.network.nativehttp.resp']/class[@name='ResponseWrapper']/class[@name='ErrorObject']/constructor[@name='ResponseWrapper.ErrorObject' and count(parameter)=1 and parameter[1][@type='cn.jmessage.network.nativehttp.resp.ResponseWrapper']]"
			[global::Android.Runtime.Register (".ctor", "(Lcn/jmessage/network/nativehttp/resp/ResponseWrapper;)V", "")]
			public unsafe ErrorObject (global::CN.Jmessage.Network.Nativehttp.Resp.ResponseWrapper __self) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Built the same way as in ErrorEntity, so the signature takes one ResponseWrapper
				// argument.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer instance is the only argument; null becomes a zero handle.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Holds __self alive until the Java constructor has used its handle.
					global::System.GC.KeepAlive (__self);
				}
			}

		}

	}
}
