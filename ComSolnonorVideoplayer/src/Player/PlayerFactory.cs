/*
 * Exposes a Java abstract player-factory class to .NET so that a managed subclass can supply the
 * player object when Java asks for one. A Java call to createPlayer reaches a static native
 * callback. The callback finds the managed peer and its Context argument, calls the abstract
 * CreatePlayer, and hands the result back to Java as a local JNI handle. One static member table
 * ties class lookups, the threshold overrides and instance creation to the same Java class. The
 * public constructor builds a Java object only when the peer has no handle yet.
 */
using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='PlayerFactory']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/PlayerFactory", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"P extends com.solnonor.videoplayer.player.AbstractPlayer"})]
	public abstract class PlayerFactory : global::Java.Lang.Object {

		// Per-type JNI member table keyed by the Java class name. The class_ref, JniPeerMembers
		// and threshold members all read from it, so they resolve the same class.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/PlayerFactory", typeof (PlayerFactory));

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

		// Wraps a Java object that already exists; transfer says whether this peer takes over the
		// given reference or only borrows it.
		protected PlayerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PlayerFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object already backs this peer, so creating another
			// would leave one managed instance tied to two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type of this is passed in, so a managed subclass gets an object of its
			// own Java type rather than the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The local reference from the start step must be handed to the peer before the
			// finishing step, which works on this instance's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Holds the marshalling delegate for createPlayer once built, so later handler lookups
		// reuse it.
		static Delegate? cb_createPlayer_Landroid_content_Context_;

		static Delegate GetCreatePlayer_Landroid_content_Context_Handler ()
		{
			// Built lazily on the first request for the handler.
			if (cb_createPlayer_Landroid_content_Context_ == null)
				cb_createPlayer_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePlayer_Landroid_content_Context_);
			return cb_createPlayer_Landroid_content_Context_;
		}

		// Entry point for Java calls to createPlayer. Both incoming handles are borrowed
		// (DoNotTransfer), so neither wrapper frees the caller's references.
		static IntPtr n_CreatePlayer_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.PlayerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which is what the Java caller
			// expects back from the native method.
			return JNIEnv.ToLocalJniHandle (__this.CreatePlayer (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='PlayerFactory']/method[@name='createPlayer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("createPlayer", "(Landroid/content/Context;)Lcom/solnonor/videoplayer/player/AbstractPlayer;", "GetCreatePlayer_Landroid_content_Context_Handler")]
		public abstract global::Java.Lang.Object? CreatePlayer (global::Android.Content.Context? p0);
	}
}
