/*
 * Lets managed code call five static Java methods through JNI. Each wrapper packs its arguments
 * into a stack-allocated JniArgumentValue array, passing Java objects by handle, and invokes the
 * method on the shared _members table by a name-plus-signature key. Strings and collections are
 * copied into temporary JNI local references that are released in finally blocks, and GC.KeepAlive
 * keeps managed peers reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.Android.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='JPushInterface']"
	[global::Android.Runtime.Register ("cn/jpush/android/api/JPushInterface", DoNotGenerateAcw=true)]
	public class JPushInterface : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/android/api/JPushInterface", typeof (JPushInterface));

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
		/// Protected so subclasses can wrap an existing Java reference; transfer decides how that
		/// reference is owned.
		/// </summary>
		protected JPushInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0)
		{
			// The key is the Java method name followed by its exact JNI signature, here one
			// Context argument and a void return; it must match the Java method or the lookup
			// fails.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null handle rather than throwing in managed code.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed peer alive so its handle stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setDebugMode", "(Z)V", "")]
		public static unsafe void SetDebugMode (bool p0)
		{
			const string __id = "setDebugMode.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool maps straight to a JNI boolean, so no reference is created and the
				// finally block has nothing to release.
				__args [0] = new JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		[Register ("onResume", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnResume (global::Android.Content.Context p0)
		{
			const string __id = "onResume.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("getRegistrationID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetRegistrationID (global::Android.Content.Context p0)
		{
			const string __id = "getRegistrationID.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes GetString free the returned local reference after copying
				// it into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setAliasAndTags", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Set;Lcn/jpush/android/api/TagAliasCallback;)V", "")]
		public static unsafe void SetAliasAndTags (global::Android.Content.Context p0, string p1, global::System.Collections.Generic.ICollection<string> p2, global::CN.Jpush.Android.Api.ITagAliasCallback p3)
		{
			const string __id = "setAliasAndTags.(Landroid/content/Context;Ljava/lang/String;Ljava/util/Set;Lcn/jpush/android/api/TagAliasCallback;)V";
			// Both native copies are local references that the finally block deletes once the call
			// returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The collection is converted into a Java Set because the Java signature expects
			// java.util.Set.
			IntPtr native_p2 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The cast means a non-null callback must also derive from Java.Lang.Object, or an
				// InvalidCastException is thrown before the call.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p3);
			}
		}
	}
}
