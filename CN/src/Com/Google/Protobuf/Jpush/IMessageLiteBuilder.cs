using Android.Runtime;
using System;
using Java.Interop;
using Com.Google.Protobuf.Jpush;

namespace Com.Google.Protobuf.Jpush {
	/// <java-name>
	/// com/google/protobuf/jpush/MessageLite$Builder
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/protobuf/jpush/MessageLite$Builder", "", "Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker")]
	public partial interface IMessageLiteBuilder : global::Com.Google.Protobuf.Jpush.IMessageLiteOrBuilder, global::Java.Lang.ICloneable {

		/// <java-name>
		/// build
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("build", "()Lcom/google/protobuf/jpush/MessageLite;", "GetBuildHandler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLite Build ();

		/// <java-name>
		/// buildPartial
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("buildPartial", "()Lcom/google/protobuf/jpush/MessageLite;", "GetBuildPartialHandler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLite BuildPartial ();

		/// <java-name>
		/// clear
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("clear", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetClearHandler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clear ();

		/// <java-name>
		/// clone
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("clone", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetCloneHandler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clone ();

		/// <java-name>
		/// mergeDelimitedFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeDelimitedFrom", "(Ljava/io/InputStream;)Z", "GetMergeDelimitedFrom_Ljava_io_InputStream_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		bool MergeDelimitedFrom (global::System.IO.Stream p0);

		/// <java-name>
		/// mergeDelimitedFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Z", "GetMergeDelimitedFrom_Ljava_io_InputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		bool MergeDelimitedFrom (global::System.IO.Stream p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "([B)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_arrayBHandler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (byte[] p0);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "([BLcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_arrayBLcom_google_protobuf_jpush_ExtensionRegistryLite_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (byte[] p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "([BII)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_arrayBIIHandler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (byte[] p0, int p1, int p2);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "([BIILcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_arrayBIILcom_google_protobuf_jpush_ExtensionRegistryLite_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (byte[] p0, int p1, int p2, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p3);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "(Lcom/google/protobuf/jpush/ByteString;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_ByteString_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::Com.Google.Protobuf.Jpush.ByteString p0);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "(Lcom/google/protobuf/jpush/ByteString;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_ByteString_Lcom_google_protobuf_jpush_ExtensionRegistryLite_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::Com.Google.Protobuf.Jpush.ByteString p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "(Lcom/google/protobuf/jpush/CodedInputStream;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_CodedInputStream_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::Com.Google.Protobuf.Jpush.CodedInputStream p0);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::Com.Google.Protobuf.Jpush.CodedInputStream p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "(Ljava/io/InputStream;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_Ljava_io_InputStream_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::System.IO.Stream p0);

		/// <java-name>
		/// mergeFrom
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("mergeFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetMergeFrom_Ljava_io_InputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_Handler:Com.Google.Protobuf.Jpush.IMessageLiteBuilderInvoker, JiguangBindings.Droid")]
		global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::System.IO.Stream p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1);

	}
}
