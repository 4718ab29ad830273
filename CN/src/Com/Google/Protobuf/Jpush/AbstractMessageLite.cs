/*
 * Binds the abstract message and builder classes of the protobuf lite runtime under
 * com/google/protobuf/jpush. Most members are abstract and carry Register attributes that tie each
 * one to its Java name and JNI signature, so a managed subclass supplies the bodies. Only
 * Builder.Clear and Builder.Clone call into Java directly: they invoke the method through the
 * shared _members table and wrap the builder handle that comes back. Messages are written to a
 * CodedOutputStream and builders merge from a CodedInputStream, and both are bound as opaque peers
 * in this namespace.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Jpush {

	[global::Android.Runtime.Register ("com/google/protobuf/jpush/AbstractMessageLite", DoNotGenerateAcw=true)]
	public abstract class AbstractMessageLite : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/AbstractMessageLite", typeof (AbstractMessageLite));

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

		protected AbstractMessageLite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature ()Lcom/google/protobuf/jpush/MessageLite; returns the Java interface
		/// MessageLite, which surfaces here as IMessageLite.
		/// </summary>
		public abstract global::Com.Google.Protobuf.Jpush.IMessageLite DefaultInstanceForType {
			[Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/MessageLite;", "")] get;
		}

		/// <summary>
		/// In the signature ()Z, Z is the JNI code for a boolean return, which maps to bool.
		/// </summary>
		public abstract bool IsInitialized {
			[Register ("isInitialized", "()Z", "")] get;
		}

		public abstract int SerializedSize {
			[Register ("getSerializedSize", "()I", "")] get;
		}

		/// <summary>
		/// This method and ToBuilder both return a MessageLite$Builder per their signatures, and it
		/// is surfaced as IMessageLiteBuilder.
		/// </summary>
		[Register ("newBuilderForType", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "")]
		public abstract global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder NewBuilderForType ();

		[Register ("toBuilder", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "")]
		public abstract global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder ToBuilder ();

		/// <summary>
		/// The signature (Lcom/google/protobuf/jpush/CodedOutputStream;)V fixes one stream argument
		/// and a void return.
		/// </summary>
		[Register ("writeTo", "(Lcom/google/protobuf/jpush/CodedOutputStream;)V", "")]
		public abstract void WriteTo (global::Com.Google.Protobuf.Jpush.CodedOutputStream p0);

		/// <summary>
		/// Abstract peer for the Java class AbstractMessageLite$Builder. It keeps its own _members
		/// table so that method IDs resolve against the nested Java class and not the outer one.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/AbstractMessageLite$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/AbstractMessageLite$Builder", typeof (Builder));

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

			public abstract global::Com.Google.Protobuf.Jpush.IMessageLite DefaultInstanceForType {
				[Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/MessageLite;", "")] get;
			}

			public abstract bool IsInitialized {
				[Register ("isInitialized", "()Z", "")] get;
			}

			[Register ("build", "()Lcom/google/protobuf/jpush/MessageLite;", "")]
			public abstract global::Com.Google.Protobuf.Jpush.IMessageLite Build ();

			[Register ("buildPartial", "()Lcom/google/protobuf/jpush/MessageLite;", "")]
			public abstract global::Com.Google.Protobuf.Jpush.IMessageLite BuildPartial ();

			/// <summary>
			/// Takes a CodedInputStream and an ExtensionRegistryLite and returns a
			/// MessageLite$Builder, as the signature states.
			/// </summary>
			[Register ("mergeFrom", "(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "")]
			public abstract global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::Com.Google.Protobuf.Jpush.CodedInputStream p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1);

			[Register ("clear", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "")]
			public virtual unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clear ()
			{
				const string __id = "clear.()Lcom/google/protobuf/jpush/MessageLite$Builder;";
				try {
					// With no arguments, the argument pointer is null. The returned local
					// reference goes to GetObject with TransferLocalRef, which wraps it as
					// IMessageLiteBuilder and releases the local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("clone", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "")]
			public virtual unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clone ()
			{
				const string __id = "clone.()Lcom/google/protobuf/jpush/MessageLite$Builder;";
				try {
					// Uses the same dispatch as Clear, keyed by clone's own name and signature.
					// The result is wrapped as a new or existing managed peer.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
