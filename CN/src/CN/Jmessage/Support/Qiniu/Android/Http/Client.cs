/*
 * Exposes a Java HTTP client class to managed code by marshalling each call through JNI. The
 * static JniPeerMembers instance `_members` is shared by every member: the string properties read
 * Java static fields through it, and the constructors and methods resolve Java constructors and
 * methods by "name.signature" keys. Each call turns managed arguments into JNI values, invokes the
 * Java method on this object's handle, and then cleans up in a finally block. That cleanup deletes
 * temporary local references, copies byte arrays back and keeps argument wrappers alive. The Sync*
 * methods return a wrapped ResponseInfo; the Async* methods return nothing to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Http
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']"
	[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/http/Client", DoNotGenerateAcw=true)]
	public sealed class Client : global::Java.Lang.Object {
		/// <summary>
		/// Read-only view of a Java static String field. Nothing is cached, so every access makes a
		/// fresh JNI field read and builds a new managed string.
		/// </summary>
		[Register ("ContentTypeHeader")]
		public static string ContentTypeHeader
		{
			get {
				// TransferLocalRef lets GetString release the local reference returned by the
				// field read once the characters are copied. Without it, each access would leave a
				// reference in the thread's local frame.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("ContentTypeHeader.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[Register ("DefaultMime")]
		public static string DefaultMime
		{
			get {
				// JNIEnv.GetString returns null for a zero handle, so a null Java field reads as a
				// null managed string rather than throwing.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("DefaultMime.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[Register ("FormMime")]
		public static string FormMime
		{
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("FormMime.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[Register ("JsonMime")]
		public static string JsonMime
		{
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("JsonMime.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the shared `_members`. Other
		/// wrappers in the same assembly can use it to refer to this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands `_members` to the Java.Lang.Object base, so lookups made through the base resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this wrapper level represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a JNI call.
		/// `transfer` states whether this wrapper takes over the reference it is given.
		/// </summary>
		internal Client (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lookup table for this Java class, keyed by its JNI name. Every "name.signature" string
		/// in this file must match a real Java member, or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/jmessage/support/qiniu/android/http/Client", typeof (Client));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/constructor[@name='Client' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Client () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the managed object is already bound to a Java instance.
			// Returning here prevents creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creating the object is a two-step sequence with the "()V" signature. The handle
				// must be set between the start and finish calls so that FinishCreateInstance can
				// act on `this`.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper the owner of the new object's reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/constructor[@name='Client' and count(parameter)=5 and parameter[1][@type='cn.jmessage.support.qiniu.android.http.ProxyConfiguration'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='cn.jmessage.support.qiniu.android.http.UrlConverter'] and parameter[5][@type='cn.jmessage.support.qiniu.android.http.Dns']]"
		[global::Android.Runtime.Register (".ctor", "(Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;IILcn/jmessage/support/qiniu/android/http/UrlConverter;Lcn/jmessage/support/qiniu/android/http/Dns;)V", "")]
		public unsafe Client (global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration p0, int p1, int p2, global::CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverter p3, global::CN.Jmessage.Support.Qiniu.Android.Http.IDns p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the parameterless constructor, to avoid creating a second Java
			// instance for an already bound object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five slots must follow the signature order exactly: object, int, int,
				// object, object. A mismatch passes values into the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null argument becomes a null Java reference. The cast to Java.Lang.Object
				// throws InvalidCastException if an interface argument's implementation does not
				// derive from it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The two ints are passed to the Java constructor unchanged, with no range check
				// on the managed side.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// The signature string here must stay identical to the one in the Register
				// attribute and in FinishCreateInstance.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;IILcn/jmessage/support/qiniu/android/http/UrlConverter;Lcn/jmessage/support/qiniu/android/http/Dns;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;IILcn/jmessage/support/qiniu/android/http/UrlConverter;Lcn/jmessage/support/qiniu/android/http/Dns;)V", this, __args);
			} finally {
				// The argument slots hold only raw handles. KeepAlive keeps the managed wrappers
				// reachable until the Java call returns, so their handles cannot be released
				// mid-call. The ints need no such step.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='asyncGet' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jmessage.support.qiniu.android.utils.StringMap'] and parameter[3][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[4][@type='cn.jmessage.support.qiniu.android.http.CompletionHandler']]"
		[global::Android.Runtime.Register ("asyncGet", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;)V", "")]
		public unsafe void AsyncGet (string p0, global::CN.Jmessage.Support.Qiniu.Android.Utils.StringMap p1, global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken p2, global::CN.Jmessage.Support.Qiniu.Android.Http.ICompletionHandler p3)
		{
			// Creates a Java String local reference from `p0`. The finally block deletes it
			// whatever the outcome of the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The order is string, map, token, then handler, matching the asyncGet signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Calls the method as implemented by this Java class, bypassing virtual dispatch.
				// Nothing comes back to managed code here, and `p3` is passed only as a handle.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("asyncGet.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;)V", this, __args);
			} finally {
				// The local reference is deleted even if the call throws, so repeated calls do not
				// accumulate references in the thread's local frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				// Keeping `p3` alive covers only the duration of this call. Keeping the handler
				// alive afterwards is up to the caller.
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='asyncMultipartPost' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jmessage.support.qiniu.android.http.PostArgs'] and parameter[3][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[4][@type='cn.jmessage.support.qiniu.android.http.ProgressHandler'] and parameter[5][@type='cn.jmessage.support.qiniu.android.http.CompletionHandler'] and parameter[6][@type='cn.jmessage.support.qiniu.android.http.CancellationHandler']]"
		[global::Android.Runtime.Register ("asyncMultipartPost", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/http/PostArgs;Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/http/ProgressHandler;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;Lcn/jmessage/support/qiniu/android/http/CancellationHandler;)V", "")]
		public unsafe void AsyncMultipartPost (string p0, global::CN.Jmessage.Support.Qiniu.Android.Http.PostArgs p1, global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken p2, global::CN.Jmessage.Support.Qiniu.Android.Http.IProgressHandler p3, global::CN.Jmessage.Support.Qiniu.Android.Http.ICompletionHandler p4, global::CN.Jmessage.Support.Qiniu.Android.Http.ICancellationHandler p5)
		{
			// Only `p0` needs conversion. The other five arguments are already Java-backed
			// wrappers and are passed by handle.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The slots follow the asyncMultipartPost signature: string, PostArgs, token,
				// progress handler, completion handler, cancellation handler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("asyncMultipartPost.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/http/PostArgs;Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/http/ProgressHandler;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;Lcn/jmessage/support/qiniu/android/http/CancellationHandler;)V", this, __args);
			} finally {
				// Only the string was created by this method, so only its local reference is
				// deleted. The wrappers are merely kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='asyncPost' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='cn.jmessage.support.qiniu.android.utils.StringMap'] and parameter[4][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[5][@type='long'] and parameter[6][@type='cn.jmessage.support.qiniu.android.http.ProgressHandler'] and parameter[7][@type='cn.jmessage.support.qiniu.android.http.CompletionHandler'] and parameter[8][@type='cn.jmessage.support.qiniu.android.storage.UpCancellationSignal']]"
		[global::Android.Runtime.Register ("asyncPost", "(Ljava/lang/String;[BLcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;JLcn/jmessage/support/qiniu/android/http/ProgressHandler;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;Lcn/jmessage/support/qiniu/android/storage/UpCancellationSignal;)V", "")]
		public unsafe void AsyncPost (string p0, byte[] p1, global::CN.Jmessage.Support.Qiniu.Android.Utils.StringMap p2, global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken p3, long p4, global::CN.Jmessage.Support.Qiniu.Android.Http.IProgressHandler p5, global::CN.Jmessage.Support.Qiniu.Android.Http.ICompletionHandler p6, global::CN.Jmessage.Support.Qiniu.Android.Storage.IUpCancellationSignal p7)
		{
			// NewString and NewArray each create a local reference. The array is a new Java byte[]
			// filled with a copy of `p1`'s bytes.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_p0);
				// Java sees the copied array, not the managed one, so writes made by Java reach
				// `p1` only through the copy-back in the finally block.
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The long is passed as a jlong ('J' in the signature). The progress handler,
				// completion handler and cancellation signal follow in slots 5 to 7.
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("asyncPost.(Ljava/lang/String;[BLcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;JLcn/jmessage/support/qiniu/android/http/ProgressHandler;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;Lcn/jmessage/support/qiniu/android/storage/UpCancellationSignal;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// When `p1` is null no Java array was made, so the copy-back and the delete are
				// both skipped.
				if (p1 != null) {
					// Copies the Java array back into `p1` exactly once, right after the call
					// returns. Any change Java makes to that array later is not seen in `p1`.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='asyncPost' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='cn.jmessage.support.qiniu.android.utils.StringMap'] and parameter[6][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[7][@type='long'] and parameter[8][@type='cn.jmessage.support.qiniu.android.http.ProgressHandler'] and parameter[9][@type='cn.jmessage.support.qiniu.android.http.CompletionHandler'] and parameter[10][@type='cn.jmessage.support.qiniu.android.http.CancellationHandler']]"
		[global::Android.Runtime.Register ("asyncPost", "(Ljava/lang/String;[BIILcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;JLcn/jmessage/support/qiniu/android/http/ProgressHandler;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;Lcn/jmessage/support/qiniu/android/http/CancellationHandler;)V", "")]
		public unsafe void AsyncPost (string p0, byte[] p1, int p2, int p3, global::CN.Jmessage.Support.Qiniu.Android.Utils.StringMap p4, global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken p5, long p6, global::CN.Jmessage.Support.Qiniu.Android.Http.IProgressHandler p7, global::CN.Jmessage.Support.Qiniu.Android.Http.ICompletionHandler p8, global::CN.Jmessage.Support.Qiniu.Android.Http.ICancellationHandler p9)
		{
			// This overload works like the eight-argument AsyncPost, but adds two ints after the
			// array and takes a CancellationHandler in place of an UpCancellationSignal.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The two ints are passed as is, with no managed check against `p1.Length`.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				__args [8] = new JniArgumentValue (p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				__args [9] = new JniArgumentValue (p9 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p9).Handle);
				// The two AsyncPost overloads share the Java name "asyncPost". The full signature
				// is the only thing that selects the right one.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("asyncPost.(Ljava/lang/String;[BIILcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;JLcn/jmessage/support/qiniu/android/http/ProgressHandler;Lcn/jmessage/support/qiniu/android/http/CompletionHandler;Lcn/jmessage/support/qiniu/android/http/CancellationHandler;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Same null guard as the other overload: a null array skips both the copy-back and
				// the reference delete.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p7);
				global::System.GC.KeepAlive (p8);
				global::System.GC.KeepAlive (p9);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='asyncSend' and count(parameter)=5 and parameter[1][@type='cn.jmessage.support.okhttp3.Request.Builder'] and parameter[2][@type='cn.jmessage.support.qiniu.android.utils.StringMap'] and parameter[3][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[4][@type='long'] and parameter[5][@type='cn.jmessage.support.qiniu.android.http.CompletionHandler']]"
		[global::Android.Runtime.Register ("asyncSend", "(Lcn/jmessage/support/okhttp3/Request$Builder;Lcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;JLcn/jmessage/support/qiniu/android/http/CompletionHandler;)V", "")]
		public unsafe void AsyncSend (global::CN.Jmessage.Support.Okhttp3.Request.Builder p0, global::CN.Jmessage.Support.Qiniu.Android.Utils.StringMap p1, global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken p2, long p3, global::CN.Jmessage.Support.Qiniu.Android.Http.ICompletionHandler p4)
		{
			// No strings or arrays are converted here, so there are no local references to free.
			// The finally block only keeps the wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The long goes in slot 3, between the token and the completion handler, as the
				// "J" in the signature requires.
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("asyncSend.(Lcn/jmessage/support/okhttp3/Request$Builder;Lcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;JLcn/jmessage/support/qiniu/android/http/CompletionHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='syncGet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jmessage.support.qiniu.android.utils.StringMap']]"
		[global::Android.Runtime.Register ("syncGet", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/utils/StringMap;)Lcn/jmessage/support/qiniu/android/http/ResponseInfo;", "")]
		public unsafe global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo SyncGet (string p0, global::CN.Jmessage.Support.Qiniu.Android.Utils.StringMap p1)
		{
			// Slots are the string then the StringMap. The same local-reference cleanup as
			// AsyncGet applies.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Unlike the Async* methods, this call returns a Java object reference, which is
				// wrapped before returning.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("syncGet.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/utils/StringMap;)Lcn/jmessage/support/qiniu/android/http/ResponseInfo;", this, __args);
				// GetObject takes ownership of the returned local reference and yields a
				// ResponseInfo wrapper, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='syncMultipartPost' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jmessage.support.qiniu.android.http.PostArgs'] and parameter[3][@type='cn.jmessage.support.qiniu.android.storage.UpToken']]"
		[global::Android.Runtime.Register ("syncMultipartPost", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/http/PostArgs;Lcn/jmessage/support/qiniu/android/storage/UpToken;)Lcn/jmessage/support/qiniu/android/http/ResponseInfo;", "")]
		public unsafe global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo SyncMultipartPost (string p0, global::CN.Jmessage.Support.Qiniu.Android.Http.PostArgs p1, global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The result follows the same path as SyncGet: a returned reference wrapped as a
				// ResponseInfo, or null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("syncMultipartPost.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/http/PostArgs;Lcn/jmessage/support/qiniu/android/storage/UpToken;)Lcn/jmessage/support/qiniu/android/http/ResponseInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is freed only after GetObject has wrapped the
				// result, because finally runs after the return expression is evaluated.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='Client']/method[@name='syncSend' and count(parameter)=4 and parameter[1][@type='cn.jmessage.support.okhttp3.Request.Builder'] and parameter[2][@type='cn.jmessage.support.qiniu.android.utils.StringMap'] and parameter[3][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("syncSend", "(Lcn/jmessage/support/okhttp3/Request$Builder;Lcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;J)Lcn/jmessage/support/qiniu/android/http/ResponseInfo;", "")]
		public unsafe global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo SyncSend (global::CN.Jmessage.Support.Okhttp3.Request.Builder p0, global::CN.Jmessage.Support.Qiniu.Android.Utils.StringMap p1, global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken p2, long p3)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// Same call-and-wrap path as SyncGet, with the long `p3` passed as the last slot.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("syncSend.(Lcn/jmessage/support/okhttp3/Request$Builder;Lcn/jmessage/support/qiniu/android/utils/StringMap;Lcn/jmessage/support/qiniu/android/storage/UpToken;J)Lcn/jmessage/support/qiniu/android/http/ResponseInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// `p3` is a long, so only the three object arguments need KeepAlive.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
