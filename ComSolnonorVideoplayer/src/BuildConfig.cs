/*
 * Exposes the Java class com/solnonor/videoplayer/BuildConfig to C# as a peer type. One shared
 * static JniPeerMembers, keyed by the JNI class name, resolves the Java class. It also backs the
 * handle and type properties below. The public constructor uses it to create a fresh Java
 * instance, and the internal one wraps an existing reference. The build values are C# constants,
 * so they are copied into any calling assembly at compile time, and changing them means rebuilding
 * those callers.
 */
using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Only one instance exists for the type, and class_ref, JniPeerMembers and both threshold
		/// properties read from it. Its JNI class name string must therefore match the Register
		/// attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnonor/videoplayer/BuildConfig", typeof (BuildConfig));
    internal static IntPtr class_ref {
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Obsolete ("deprecated"), Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.solnonor.videoplayer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.solnonor.videoplayer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base constructor already left a handle on this object, so no
			// second Java instance is created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes three steps. StartCreateInstance obtains the Java object for the
			// no-argument "()V" constructor. SetHandle with TransferLocalRef then hands that local
			// reference to this peer, and FinishCreateInstance completes creation. The handle must
			// be set before the finish step because that step receives this.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base class who owns
		/// javaReference afterwards.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
