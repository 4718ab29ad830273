/*
 * Exposes three Java classes as managed peers whose methods each forward one call through JNI: a
 * header collection (Headers) with its Builder, a class that converts between Java Date and
 * string, and a cancellation exception. Each method follows one pattern: string and collection
 * arguments become temporary local references, the call goes through the class's static member
 * cache keyed by "name.signature", the result's local reference is handed to a managed wrapper
 * with TransferLocalRef, and temporaries are deleted in finally so they are released even when
 * Java throws. Headers come from chained Builder calls ending in Build, or from the static Of
 * factories, and NewBuilder turns one back into a Builder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Http
{
    /// <summary>
    /// Wraps a Java Headers object; with no public constructor, instances come from Of,
    /// Builder.Build or from Java.
    /// </summary>
    [Register("cn/jmessage/support/qiniu/android/http/Headers", DoNotGenerateAcw = true)]
    public sealed class Headers : Java.Lang.Object
	{
		/// <summary>
		/// Shared by all instances, this cache resolves every method below by its name.signature
		/// key and holds the Java class reference.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/qiniu/android/http/Headers", typeof(Headers));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java Headers reference according to transfer; no Java object is
		/// created.
		/// </summary>
		internal Headers(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("byteCount", "()J", "")]
		public unsafe long ByteCount()
		{
			// The J in ()J marks a Java long, returned directly as a 64-bit value.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method("byteCount.()J", this, null);
		}

		[Register("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals(Java.Lang.Object p0)
		{
			// Equality is decided by Java's equals, as hashing is by Java's hashCode below; a null
			// p0 goes to Java as a null reference.
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("equals.(Ljava/lang/Object;)Z", this, args);
			} finally {
				// Keeps p0 alive until Java has finished with its handle.
				GC.KeepAlive(p0);
			}
		}

		[Register("get", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Get(string p0)
		{
			// The name goes to Java as a temporary local reference, deleted in finally after the
			// call, even if it throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_p0);
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("get.(Ljava/lang/String;)Ljava/lang/String;", this, args);
				// GetString takes over the returned local reference and converts it; a null Java
				// result comes back as null.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("getDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public unsafe Java.Util.Date GetDate(string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_p0);
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDate.(Ljava/lang/String;)Ljava/util/Date;", this, args);
				// GetObject wraps the returned Java Date, or gives null for a null result.
				return Java.Lang.Object.GetObject<Java.Util.Date>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode()
		{
			// Like Equals, answered by Java, so managed hash tables see the same equality Java
			// does.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method("hashCode.()I", this, null);
		}

		[Register("name", "(I)Ljava/lang/String;", "")]
		public unsafe string Name(int p0)
		{
			// The index goes to Java as a plain int, so no reference needs releasing.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0);
			JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("name.(I)Ljava/lang/String;", this, args);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("names", "()Ljava/util/Set;", "")]
		public unsafe ICollection<string> Names()
		{
			JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("names.()Ljava/util/Set;", this, null);
			// JavaSet wraps the returned java.util.Set so it can be used as an
			// ICollection<string>.
			return JavaSet<string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("newBuilder", "()Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", "")]
		public unsafe Headers.Builder NewBuilder()
		{
			// Returns a Builder peer for the builder object that Java's newBuilder produces.
			JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newBuilder.()Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", this, null);
			return Java.Lang.Object.GetObject<Headers.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("of", "([Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers;", "")]
		public static unsafe Headers Of(params string[] p0)
		{
			// NewArray copies p0 into a new Java String array held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_p0);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("of.([Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers;", args);
				return Java.Lang.Object.GetObject<Headers>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Only when p0 is not null: copies the Java array's elements back into p0, so
					// any change Java made shows in the caller's array, then frees the local
					// reference.
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef(native_p0);
				}
				GC.KeepAlive(p0);
			}
		}

		[Register("of", "(Ljava/util/Map;)Lcn/jmessage/support/qiniu/android/http/Headers;", "")]
		public static unsafe Headers Of(IDictionary<string, string> p0)
		{
			// Converts the dictionary to a Java Map local reference, deleted in finally after the
			// call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_p0);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("of.(Ljava/util/Map;)Lcn/jmessage/support/qiniu/android/http/Headers;", args);
				return Java.Lang.Object.GetObject<Headers>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				GC.KeepAlive(p0);
			}
		}

		[Register("size", "()I", "")]
		public unsafe int Size()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method("size.()I", this, null);
		}

		[Register("toMultimap", "()Ljava/util/Map;", "")]
		public unsafe IDictionary<string, IList<string>> ToMultimap()
		{
			JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toMultimap.()Ljava/util/Map;", this, null);
			// JavaDictionary wraps the returned java.util.Map as a dictionary of string keys to
			// lists of strings.
			return JavaDictionary<string, IList<string>>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString()
		{
			// Sealed override, so ToString always gives Java's textual form of the headers.
			JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toString.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("value", "(I)Ljava/lang/String;", "")]
		public unsafe string Value(int p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// As in Name, the index is passed by value.
			args[0] = new JniArgumentValue(p0);
			JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("value.(I)Ljava/lang/String;", this, args);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("values", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe IList<string> Values(string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_p0);
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("values.(Ljava/lang/String;)Ljava/util/List;", this, args);
				// JavaList wraps the returned java.util.List as an IList<string>.
				return JavaList<string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Nested Java class, hence the $ in its JNI name; it has its own member cache, separate
		/// from the one in Headers.
		/// </summary>
		[Register("cn/jmessage/support/qiniu/android/http/Headers$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/qiniu/android/http/Headers$Builder", typeof(Headers.Builder));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// With a handle already attached the Java builder exists, and no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java builder for the runtime type, adopts its reference, then lets
				// FinishCreateInstance complete construction, which needs the handle set first.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			[Register("add", "(Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", "")]
			public unsafe Headers.Builder Add(string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(native_p0);
					// Each builder method returns a Builder peer for the object Java returns, so
					// calls can be chained.
					JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("add.(Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", this, args);
					return Java.Lang.Object.GetObject<Headers.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			[Register("add", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", "")]
			public unsafe Headers.Builder Add(string p0, string p1)
			{
				// Both strings get their own local references, and both are deleted in finally
				// after the call.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				IntPtr native_p1 = JNIEnv.NewString(p1);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[2];
					args[0] = new JniArgumentValue(native_p0);
					args[1] = new JniArgumentValue(native_p1);
					JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("add.(Ljava/lang/String;Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", this, args);
					return Java.Lang.Object.GetObject<Headers.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
					JNIEnv.DeleteLocalRef(native_p1);
				}
			}

			[Register("addAll", "(Lcn/jmessage/support/qiniu/android/http/Headers;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", "")]
			public unsafe Headers.Builder AddAll(Headers p0)
			{
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// Passes the other Headers by handle, or a null reference; KeepAlive below
					// stops it from being collected while Java uses it.
					args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
					JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("addAll.(Lcn/jmessage/support/qiniu/android/http/Headers;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", this, args);
					return Java.Lang.Object.GetObject<Headers.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive(p0);
				}
			}

			[Register("build", "()Lcn/jmessage/support/qiniu/android/http/Headers;", "")]
			public unsafe Headers Build()
			{
				// Produces the finished Java Headers and wraps it as a managed peer.
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("build.()Lcn/jmessage/support/qiniu/android/http/Headers;", this, null);
				return Java.Lang.Object.GetObject<Headers>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register("get", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public unsafe string Get(string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(native_p0);
					JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("get.(Ljava/lang/String;)Ljava/lang/String;", this, args);
					return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			[Register("removeAll", "(Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", "")]
			public unsafe Headers.Builder RemoveAll(string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(native_p0);
					JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("removeAll.(Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", this, args);
					return Java.Lang.Object.GetObject<Headers.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			[Register("set", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", "")]
			public unsafe Headers.Builder Set(string p0, string p1)
			{
				// Same two-string pattern as Add(p0, p1), calling Java set instead.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				IntPtr native_p1 = JNIEnv.NewString(p1);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[2];
					args[0] = new JniArgumentValue(native_p0);
					args[1] = new JniArgumentValue(native_p1);
					JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("set.(Ljava/lang/String;Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/http/Headers$Builder;", this, args);
					return Java.Lang.Object.GetObject<Headers.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
					JNIEnv.DeleteLocalRef(native_p1);
				}
			}
		}
	}

    /// <summary>
    /// Wraps a Java class whose only bound members are the static Format and Parse, converting
    /// between Java Date and string.
    /// </summary>
    [Register("cn/jmessage/support/qiniu/android/http/HttpDate", DoNotGenerateAcw = true)]
    public sealed class HttpDate : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/qiniu/android/http/HttpDate", typeof(HttpDate));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal HttpDate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("format", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string Format(Java.Util.Date p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null date goes to Java as a null reference; KeepAlive keeps p0's handle valid
				// during the call.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("format.(Ljava/util/Date;)Ljava/lang/String;", args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(p0);
			}
		}

		[Register("parse", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe Java.Util.Date Parse(string p0)
		{
			// The text is passed as a temporary Java string; the returned Date is wrapped, or null
			// if Java returns null.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_p0);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/String;)Ljava/util/Date;", args);
				return Java.Lang.Object.GetObject<Java.Util.Date>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}
	}

    /// <summary>
    /// Binds the nested Java CancellationException; deriving from Java.IO.IOException lets managed
    /// code catch it as an IOException.
    /// </summary>
    [Register("cn/jmessage/support/qiniu/android/http/CancellationHandler$CancellationException", DoNotGenerateAcw = true)]
    public class CancellationHandlerCancellationException : Java.IO.IOException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/support/qiniu/android/http/CancellationHandler$CancellationException", typeof(CancellationHandlerCancellationException));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java exception reference when an instance from Java is wrapped.
		/// </summary>
		protected CancellationHandlerCancellationException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe CancellationHandlerCancellationException() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A new Java exception object is created only when no handle is attached yet;
			// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}
	}
}
