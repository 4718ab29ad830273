/*
 * Wraps a Java object that implements JsonValueInterface, so C# can call its one method and Java
 * can call a managed implementation of it. The constructor checks the handle's type and keeps a
 * global reference to the object's actual class. GetEscapedJsonValue uses that class to look up
 * its method ID once, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/JsonValueInterface", DoNotGenerateAcw=true)]
	internal class IJsonValueInterfaceInvoker : global::Java.Lang.Object, IJsonValueInterface {
		IntPtr class_ref;

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/loopj/android/jpush/http/JsonValueInterface", typeof (IJsonValueInterfaceInvoker));

		public static new IJsonValueInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJsonValueInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A wrong type throws
		/// InvalidCastException naming both the actual and the expected class, and no wrapper is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.loopj.android.jpush.http.JsonValueInterface"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes the field, so a second Dispose does not
		/// delete the same reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IJsonValueInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the class of the runtime object, not the interface. The local reference is
			// promoted to a global one so it outlives this call, and then the local one is
			// dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getEscapedJsonValue;
#pragma warning disable 0169
		static Delegate GetGetEscapedJsonValueHandler ()
		{
			if (cb_getEscapedJsonValue == null)
				cb_getEscapedJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEscapedJsonValue);
			return cb_getEscapedJsonValue;
		}

		/// <summary>
		/// Java-side entry for a managed implementer. The returned bytes are copied into a new Java
		/// byte[] that goes back to the Java caller.
		/// </summary>
		static IntPtr n_GetEscapedJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.IJsonValueInterface __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.IJsonValueInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetEscapedJsonValue ());
		}
#pragma warning restore 0169

		IntPtr id_getEscapedJsonValue;
		public unsafe byte[] GetEscapedJsonValue ()
		{
			// The method ID is looked up lazily against class_ref and cached per instance; zero
			// means it has not been looked up yet.
			if (id_getEscapedJsonValue == IntPtr.Zero)
				id_getEscapedJsonValue = JNIEnv.GetMethodID (class_ref, "getEscapedJsonValue", "()[B");
			try {
				// Copies the resulting Java byte[] into a managed array and releases its local
				// reference through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod  (Handle, id_getEscapedJsonValue), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
