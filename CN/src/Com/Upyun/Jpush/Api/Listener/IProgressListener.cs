/*
 * Maps a Java callback interface with one method, transferred(long, long), into C#.
 * Java-to-managed calls arrive through the connector GetTransferred_JJHandler, whose cached
 * delegate resolves the managed object and calls Transferred. Managed-to-Java calls go through
 * IProgressListenerInvoker, which wraps a Java implementation and calls the method over JNI by a
 * lazily cached method ID.
 */
using System;
using Android.Runtime;

namespace Com.Upyun.Jpush.Api.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='ProgressListener']"
	[Register ("com/upyun/jpush/api/listener/ProgressListener", "", "Com.Upyun.Jpush.Api.Listener.IProgressListenerInvoker")]
	public partial interface IProgressListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='ProgressListener']/method[@name='transferred' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("transferred", "(JJ)V", "GetTransferred_JJHandler:Com.Upyun.Jpush.Api.Listener.IProgressListenerInvoker, PrivoTra.Droid")]
		void Transferred (long p0, long p1);

	}

	[global::Android.Runtime.Register ("com/upyun/jpush/api/listener/ProgressListener", DoNotGenerateAcw=true)]
	internal class IProgressListenerInvoker : global::Java.Lang.Object, IProgressListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public new static IProgressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProgressListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface before the base
			// constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.upyun.jpush.api.listener.ProgressListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference taken in the constructor; setting zero keeps a
			// repeated Dispose from freeing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProgressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, so it is pinned as a global reference for
			// later GetMethodID calls and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_transferred_JJ;
#pragma warning disable 0169
		static Delegate GetTransferred_JJHandler ()
		{
			// Built once on first request and reused for every later registration.
			if (cb_transferred_JJ == null)
				cb_transferred_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Transferred_JJ);
			return cb_transferred_JJ;
		}

		static void n_Transferred_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Upyun.Jpush.Api.Listener.IProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Transferred (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_transferred_JJ;
		public unsafe void Transferred (long p0, long p1)
		{
			// (JJ)V is the JNI descriptor for two long parameters and a void return; both longs
			// pass straight through with no conversion or local references to free.
			if (id_transferred_JJ == IntPtr.Zero)
				id_transferred_JJ = JNIEnv.GetMethodID (class_ref, "transferred", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_transferred_JJ, __args);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/upyun/jpush/api/listener/ProgressListener", typeof (IProgressListenerInvoker));
	}
}
