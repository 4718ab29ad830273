/*
 * Lets .NET code call the progress methods on a Java object of this abstract type that has no
 * managed subclass. Each call turns the string key into a new Java local reference. It passes that
 * reference, and the long value where there is one, in a stack-allocated argument array and
 * invokes the abstract Java method. The local reference is deleted in finally, whether the call
 * returns or throws.
 */
using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='ProgressManager']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/ProgressManager", DoNotGenerateAcw=true)]
	internal class ProgressManagerInvoker : ProgressManager {

		/// <summary>
		/// Wraps an existing Java handle rather than creating a Java object.
		/// </summary>
		public ProgressManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/ProgressManager", typeof (ProgressManagerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='ProgressManager']/method[@name='getSavedProgress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSavedProgress", "(Ljava/lang/String;)J", "GetGetSavedProgress_Ljava_lang_String_Handler")]
		public override unsafe long GetSavedProgress (string p0)
		{
			const string __id = "getSavedProgress.(Ljava/lang/String;)J";

			// NewString gives a local reference owned by this method. Without the delete in
			// finally, each call would leave that reference behind.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java long is returned unchanged.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='ProgressManager']/method[@name='saveProgress' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("saveProgress", "(Ljava/lang/String;J)V", "GetSaveProgress_Ljava_lang_String_JHandler")]
		public override unsafe void SaveProgress (string p0, long p1)
		{
			const string __id = "saveProgress.(Ljava/lang/String;J)V";

			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Two slots in the order of the (Ljava/lang/String;J) signature: first the key
				// handle, then the progress value.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java method throws, so the key's local reference is always
				// freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
