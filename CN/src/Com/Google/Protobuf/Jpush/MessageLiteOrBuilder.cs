/*
 * Base binding shared by messages and builders: IMessageLite and IMessageLiteBuilder both extend
 * it, so code written against it accepts either one. Through IJavaObject and IDisposable,
 * implementers hold a Java peer reference that should be disposed.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Google.Protobuf.Jpush;

namespace Com.Google.Protobuf.Jpush
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLiteOrBuilder']"
	[Register ("com/google/protobuf/jpush/MessageLiteOrBuilder", "", "Com.Google.Protobuf.Jpush.IMessageLiteOrBuilderInvoker")]
	public partial interface IMessageLiteOrBuilder : IJavaObject, IDisposable
	{
		/// <summary>
		/// Getter-only property over getDefaultInstanceForType. Its type is IMessageLite, so
		/// reading it on a builder still yields a message, not a builder.
		/// </summary>
		global::Com.Google.Protobuf.Jpush.IMessageLite DefaultInstanceForType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLiteOrBuilder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			[Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/MessageLite;", "GetGetDefaultInstanceForTypeHandler:Com.Google.Protobuf.Jpush.IMessageLiteOrBuilderInvoker, JiguangBindings.Droid")] get;
		}

		/// <summary>
		/// Bound from isInitialized, whose signature "()Z" returns a Java boolean, exposed as a
		/// read-only bool property.
		/// </summary>
		bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='MessageLiteOrBuilder']/method[@name='isInitialized' and count(parameter)=0]"
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.Google.Protobuf.Jpush.IMessageLiteOrBuilderInvoker, JiguangBindings.Droid")] get;
		}
	}
}
