// Stand-in for the binding of gson's stream classes (JsonReader, JsonToken, JsonWriter) (bundled in the JMessage SDK), in a namespace that no part declares.
// No JVM: calls reach the host stand-in and return nothing.
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Gson.Stream {

	/// <summary>
	/// gson's JsonReader is opened on a java.io.Reader through a public constructor, which its
	/// binding exposes; this stub declares only the protected handle constructor, so managed code
	/// cannot make one on a reader and can only receive one from Java.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jmessage/support/google/gson/stream/JsonReader", DoNotGenerateAcw=true)]
	public class JsonReader : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/stream/JsonReader", typeof (JsonReader));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected JsonReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe bool HasNext {
			[Register ("hasNext", "()Z", "")]
			get {
				const string __id = "hasNext.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("beginArray", "()V", "")]
		public virtual unsafe void BeginArray ()
		{
			const string __id = "beginArray.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("beginObject", "()V", "")]
		public virtual unsafe void BeginObject ()
		{
			const string __id = "beginObject.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("close", "()V", "")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("endArray", "()V", "")]
		public virtual unsafe void EndArray ()
		{
			const string __id = "endArray.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("endObject", "()V", "")]
		public virtual unsafe void EndObject ()
		{
			const string __id = "endObject.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("nextBoolean", "()Z", "")]
		public virtual unsafe bool NextBoolean ()
		{
			const string __id = "nextBoolean.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("nextDouble", "()D", "")]
		public virtual unsafe double NextDouble ()
		{
			const string __id = "nextDouble.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("nextInt", "()I", "")]
		public virtual unsafe int NextInt ()
		{
			const string __id = "nextInt.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("nextLong", "()J", "")]
		public virtual unsafe long NextLong ()
		{
			const string __id = "nextLong.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("nextName", "()Ljava/lang/String;", "")]
		public virtual unsafe string NextName ()
		{
			const string __id = "nextName.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("nextNull", "()V", "")]
		public virtual unsafe void NextNull ()
		{
			const string __id = "nextNull.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("nextString", "()Ljava/lang/String;", "")]
		public virtual unsafe string NextString ()
		{
			const string __id = "nextString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("peek", "()Lcn/jmessage/support/google/gson/stream/JsonToken;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonToken Peek ()
		{
			const string __id = "peek.()Lcn/jmessage/support/google/gson/stream/JsonToken;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("skipValue", "()V", "")]
		public virtual unsafe void SkipValue ()
		{
			const string __id = "skipValue.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// gson's JsonToken is an enum whose constants (BEGIN_ARRAY, NAME, STRING and the rest) a
	/// binding gives as static properties; this stub declares none, so a token can only be obtained
	/// from Peek and cannot be compared against a named constant.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jmessage/support/google/gson/stream/JsonToken", DoNotGenerateAcw=true)]
	public sealed class JsonToken : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/stream/JsonToken", typeof (JsonToken));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal JsonToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// gson's JsonWriter is made on a java.io.Writer through a public constructor and also offers
	/// setters such as setIndent and setLenient; this stub has only the protected handle
	/// constructor and none of those setters, so a writer can only come from Java.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jmessage/support/google/gson/stream/JsonWriter", DoNotGenerateAcw=true)]
	public class JsonWriter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/stream/JsonWriter", typeof (JsonWriter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected JsonWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("beginArray", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter BeginArray ()
		{
			const string __id = "beginArray.()Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("beginObject", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter BeginObject ()
		{
			const string __id = "beginObject.()Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("endArray", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter EndArray ()
		{
			const string __id = "endArray.()Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("endObject", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter EndObject ()
		{
			const string __id = "endObject.()Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("nullValue", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter NullValue ()
		{
			const string __id = "nullValue.()Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("close", "()V", "")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("flush", "()V", "")]
		public virtual unsafe void Flush ()
		{
			const string __id = "flush.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("name", "(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Name (string p0)
		{
			const string __id = "name.(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("value", "(Z)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (bool p0)
		{
			const string __id = "value.(Z)Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("value", "(D)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (double p0)
		{
			const string __id = "value.(D)Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("value", "(Ljava/lang/Number;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (global::Java.Lang.Number p0)
		{
			const string __id = "value.(Ljava/lang/Number;)Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("value", "(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (string p0)
		{
			const string __id = "value.(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("value", "(J)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (long p0)
		{
			const string __id = "value.(J)Lcn/jmessage/support/google/gson/stream/JsonWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
