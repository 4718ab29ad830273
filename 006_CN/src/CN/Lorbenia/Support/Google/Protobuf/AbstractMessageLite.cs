using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Lorbenia.Support.Google.Protobuf {

	[global::Android.Runtime.Register ("cn/lorbenia/support/google/protobuf/AbstractMessageLite", DoNotGenerateAcw=true)]
	public abstract class AbstractMessageLite : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/lorbenia/support/google/protobuf/AbstractMessageLite", typeof (AbstractMessageLite));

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

		public abstract global::CN.Lorbenia.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
			[Register ("getDefaultInstanceForType", "()Lcn/lorbenia/support/google/protobuf/MessageLite;", "")] get;
		}

		public abstract bool IsInitialized {
			[Register ("isInitialized", "()Z", "")] get;
		}

		public abstract int SerializedSize {
			[Register ("getSerializedSize", "()I", "")] get;
		}

		[Register ("newBuilderForType", "()Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "")]
		public abstract global::CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilder NewBuilderForType ();

		[Register ("toBuilder", "()Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "")]
		public abstract global::CN.Lorbenia.Support.Google.Protobuf.IMessageLiteBuilder ToBuilder ();

		[Register ("writeTo", "(Lcn/lorbenia/support/google/protobuf/CodedOutputStream;)V", "")]
		public abstract void WriteTo (global::CN.Lorbenia.Support.Google.Protobuf.CodedOutputStream p0);

		[global::Android.Runtime.Register ("cn/lorbenia/support/google/protobuf/AbstractMessageLite$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/lorbenia/support/google/protobuf/AbstractMessageLite$Builder", typeof (Builder));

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

			public abstract global::CN.Lorbenia.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
				[Register ("getDefaultInstanceForType", "()Lcn/lorbenia/support/google/protobuf/MessageLite;", "")] get;
			}

			public abstract bool IsInitialized {
				[Register ("isInitialized", "()Z", "")] get;
			}

			[Register ("build", "()Lcn/lorbenia/support/google/protobuf/MessageLite;", "")]
			public abstract global::CN.Lorbenia.Support.Google.Protobuf.IMessageLite Build ();

			[Register ("buildPartial", "()Lcn/lorbenia/support/google/protobuf/MessageLite;", "")]
			public abstract global::Java.Lang.Object BuildPartial ();

			[Register ("mergeFrom", "(Lcn/lorbenia/support/google/protobuf/CodedInputStream;Lcn/lorbenia/support/google/protobuf/ExtensionRegistryLite;)Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "")]
			public abstract global::Java.Lang.Object MergeFrom (global::CN.Lorbenia.Support.Google.Protobuf.CodedInputStream p0, global::CN.Lorbenia.Support.Google.Protobuf.ExtensionRegistryLite p1);

			[Register ("clone", "()Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;", "")]
			public virtual unsafe global::Java.Lang.Object Clone ()
			{
				const string __id = "clone.()Lcn/lorbenia/support/google/protobuf/MessageLite$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
