/*
 * Binds a Java player factory that builds media player objects. Managed code can construct it
 * directly, obtain one from the static create method, or call createPlayer on it. Managed calls
 * resolve Java methods by name and signature through _members. Java calls to createPlayer arrive
 * at n_CreatePlayer_Landroid_content_Context_, which finds the managed peers, calls the virtual
 * CreatePlayer, and returns the result to Java as a local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='AndroidMediaPlayerFactory']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/AndroidMediaPlayerFactory", DoNotGenerateAcw=true)]
	public class AndroidMediaPlayerFactory : global::Com.Solnonor.Videoplayer.Player.PlayerFactory
	{
		/// <summary>
		/// Shared metadata for the Java factory class, used by both the instance and the static
		/// calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/AndroidMediaPlayerFactory", typeof (AndroidMediaPlayerFactory));

		/// <summary>
		/// new hides the parent class's class_ref so this class reports its own Java class.
		/// </summary>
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

		/// <summary>
		/// Lets the runtime wrap a Java instance that already exists.
		/// </summary>
		protected AndroidMediaPlayerFactory (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='AndroidMediaPlayerFactory']/constructor[@name='AndroidMediaPlayerFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndroidMediaPlayerFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java instance exists, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, hence "()V" and a null argument pointer;
			// GetType() lets a managed subclass instantiate its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper adopts the local reference returned by the creation step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='AndroidMediaPlayerFactory']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lcom/solnonor/videoplayer/player/AndroidMediaPlayerFactory;", "")]
		public static unsafe global::Com.Solnonor.Videoplayer.Player.AndroidMediaPlayerFactory Create ()
		{
			// The lookup key combines the Java method name with its signature.
			const string __id = "create.()Lcom/solnonor/videoplayer/player/AndroidMediaPlayerFactory;";
				// A static call, so there is no target instance and no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it.
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AndroidMediaPlayerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createPlayer_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetCreatePlayer_Landroid_content_Context_Handler ()
		{
			if (cb_createPlayer_Landroid_content_Context_ == null)
				cb_createPlayer_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePlayer_Landroid_content_Context_);
			return cb_createPlayer_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry: neither incoming reference is taken over.
		/// </summary>
		static IntPtr n_CreatePlayer_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Solnonor.Videoplayer.Player.AndroidMediaPlayerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AndroidMediaPlayerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the managed result into a local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CreatePlayer (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='AndroidMediaPlayerFactory']/method[@name='createPlayer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("createPlayer", "(Landroid/content/Context;)Lcom/solnonor/videoplayer/player/AndroidMediaPlayer;", "GetCreatePlayer_Landroid_content_Context_Handler")]
		public override unsafe global::Java.Lang.Object CreatePlayer (global::Android.Content.Context context)
		{
			// A null context is passed to Java as IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The Java signature returns an AndroidMediaPlayer, so the result is wrapped as that
			// type. It is then returned as Java.Lang.Object, the type this override is declared
			// with.
			global::Com.Solnonor.Videoplayer.Player.AndroidMediaPlayer __result = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AndroidMediaPlayer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createPlayer.(Landroid/content/Context;)Lcom/solnonor/videoplayer/player/AndroidMediaPlayer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps context alive until the Java call that received only its raw handle has
			// returned.
			GC.KeepAlive (context);
			return __result;
		}

	
	}
}
