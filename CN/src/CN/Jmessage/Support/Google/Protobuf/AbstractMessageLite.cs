/*
 * Binds the abstract Java protobuf AbstractMessageLite class and its nested Builder as abstract
 * managed peers. Each declares the Java methods a message or builder offers, using the JNI name
 * and signature from its Register attribute, and leaves them abstract. AbstractMessageLiteInvoker
 * supplies the calls for messages. Only Builder.Clone has a body here, and it calls Java directly
 * through the Builder's own member table. Both classes wrap existing Java references through
 * protected constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Protobuf {

	[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/AbstractMessageLite", DoNotGenerateAcw=true)]
	public abstract class AbstractMessageLite : global::Java.Lang.Object {
		/// <summary>
		/// Keyed to the outer Java class. The nested Builder declares its own table, which hides
		/// this one inside Builder.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/AbstractMessageLite", typeof (AbstractMessageLite));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Protected, so only subclasses such as the invoker can wrap a Java reference as this
		/// type.
		/// </summary>
		protected AbstractMessageLite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract global::CN.Jmessage.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
			[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "")] get;
		}

		/// <summary>
		/// The signature ()Z maps to a Java boolean. SerializedSize below uses ()I, a Java int.
		/// </summary>
		public abstract bool IsInitialized {
			[Register ("isInitialized", "()Z", "")] get;
		}

		public abstract int SerializedSize {
			[Register ("getSerializedSize", "()I", "")] get;
		}

		/// <summary>
		/// NewBuilderForType and ToBuilder share a return signature, so both hand back a Java
		/// MessageLite$Builder wrapped as IMessageLiteBuilder.
		/// </summary>
		[Register ("newBuilderForType", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "")]
		public abstract global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder NewBuilderForType ();

		[Register ("toBuilder", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "")]
		public abstract global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder ToBuilder ();

		/// <summary>
		/// Takes a protobuf CodedOutputStream peer. The concrete override decides how the handle is
		/// passed to Java.
		/// </summary>
		[Register ("writeTo", "(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V", "")]
		public abstract void WriteTo (global::CN.Jmessage.Support.Google.Protobuf.CodedOutputStream p0);

		/// <summary>
		/// The $ in the JNI name selects the Java nested class Builder inside AbstractMessageLite.
		/// </summary>
		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/AbstractMessageLite$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/AbstractMessageLite$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public abstract global::CN.Jmessage.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
				[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "")] get;
			}

			public abstract bool IsInitialized {
				[Register ("isInitialized", "()Z", "")] get;
			}

			[Register ("build", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "")]
			public abstract global::CN.Jmessage.Support.Google.Protobuf.IMessageLite Build ();

			/// <summary>
			/// BuildPartial and MergeFrom are declared to return Java.Lang.Object, so callers get
			/// an untyped peer back.
			/// </summary>
			[Register ("buildPartial", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "")]
			public abstract global::Java.Lang.Object BuildPartial ();

			[Register ("mergeFrom", "(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "")]
			public abstract global::Java.Lang.Object MergeFrom (global::CN.Jmessage.Support.Google.Protobuf.CodedInputStream p0, global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite p1);

			[Register ("clone", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "")]
			public virtual unsafe global::Java.Lang.Object Clone ()
			{
				// The id joins method name and JNI signature with a dot, which is the key the
				// member table uses to look up and cache the Java method.
				const string __id = "clone.()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference from the call to the returned
					// wrapper, which then owns it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
