/*
 * Lets managed code use a Java object of the abstract class registered above when no more specific
 * managed type is bound to it. Each override forwards to the Java method of the same name through
 * the static _members table, which makes a virtual call so the Java object's own implementation
 * runs. Calls with no arguments pass a null argument pointer. Object results come back as JNI
 * local references and are wrapped as managed interfaces. The single parameter of WriteTo goes out
 * as its raw handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Protobuf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite']"
	[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite", DoNotGenerateAcw=true)]
	internal unsafe class GeneratedMessageLiteInvoker : global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite {
		/// <summary>
		/// Built once per type and shared by every invoker instance; it resolves and caches Java
		/// method IDs by the __id keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite", typeof (GeneratedMessageLiteInvoker));

		/// <summary>
		/// Both overrides point at the shared _members, so every member lookup resolves against the
		/// Java class in the Register attribute rather than a subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over,
		/// copies or leaves alone the incoming handle.
		/// </summary>
		public GeneratedMessageLiteInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override int SerializedSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite']/method[@name='getSerializedSize' and count(parameter)=0]"
			[Register ("getSerializedSize", "()I", "GetGetSerializedSizeHandler")]
			get {
				// The key is the Java method name plus its JNI signature; "()I" means no
				// parameters and an int result, so the key must match the Java method exactly.
				const string __id = "getSerializedSize.()I";
				try {
					// Null is passed because the method takes no arguments; the empty finally has
					// nothing to release.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite']/method[@name='newBuilderForType' and count(parameter)=0]"
		[Register ("newBuilderForType", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetNewBuilderForTypeHandler")]
		public override global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder NewBuilderForType ()
		{
			const string __id = "newBuilderForType.()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper so it gets
				// released; a null Java result arrives as a zero handle and yields null.
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite']/method[@name='toBuilder' and count(parameter)=0]"
		[Register ("toBuilder", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetToBuilderHandler")]
		public override global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder ToBuilder ()
		{
			const string __id = "toBuilder.()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same pattern as NewBuilderForType, differing only in the Java method called.
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.CodedOutputStream']]"
		[Register ("writeTo", "(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V", "GetWriteTo_Lcn_jmessage_support_google_protobuf_CodedOutputStream_Handler")]
		public override unsafe void WriteTo (global::CN.Jmessage.Support.Google.Protobuf.CodedOutputStream p0)
		{
			const string __id = "writeTo.(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V";
			try {
				// One stack slot matches the method's single parameter and avoids a heap
				// allocation for the argument array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stream is sent to Java as a null reference (IntPtr.Zero) instead of
				// dereferencing p0.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so the garbage collector cannot
				// finalize it and release the handle Java is still using.
				GC.KeepAlive (p0);
			}
		}

		public override global::CN.Jmessage.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
			get {
				const string __id = "getDefaultInstanceForType.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result is wrapped as IMessageLite with the same ownership transfer as
					// the builder methods.
					return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite']/method[@name='isInitialized' and count(parameter)=0]"
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				const string __id = "isInitialized.()Z";
				try {
					// "Z" in the signature is the JNI boolean, returned directly as a C# bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
