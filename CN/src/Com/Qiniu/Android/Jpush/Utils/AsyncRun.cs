/*
 * Exposes a Java class to managed code: the constructor creates or adopts a Java instance, and the
 * static Run hands a runnable to the Java static method run through JNI. Every member resolves the
 * Java class and its methods through the shared _members table, so that field must name the
 * matching Java class.
 */
using System;
using Android.Runtime;

namespace Com.Qiniu.Android.Jpush.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qiniu.android.jpush.utils']/class[@name='AsyncRun']"
	[global::Android.Runtime.Register ("com/qiniu/android/jpush/utils/AsyncRun", DoNotGenerateAcw=true)]
	public class AsyncRun : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected AsyncRun (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qiniu.android.jpush.utils']/class[@name='AsyncRun']/constructor[@name='AsyncRun' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AsyncRun ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side already created this peer and is
			// activating it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java counterpart instead of a
			// plain instance of the bound class; the handle is adopted before the Java constructor
			// finishes.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.utils']/class[@name='AsyncRun']/method[@name='run' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[global::Android.Runtime.Register ("run", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void Run (global::Java.Lang.IRunnable p0)
		{
			const string __id = "run.(Ljava/lang/Runnable;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null runnable is passed to Java as a null reference; a non-null one must derive
			// from Java.Lang.Object or the cast throws InvalidCastException.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/qiniu/android/jpush/utils/AsyncRun", typeof (AsyncRun));
	}
}
