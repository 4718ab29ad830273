/*
 * Lets .NET code call createPlayer on a Java factory object that has no managed subclass. The call
 * places the Context handle in a one-slot argument array on the stack and invokes the abstract
 * Java method through this type's own member table. It then takes ownership of the returned local
 * reference and wraps it as a Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='PlayerFactory']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/PlayerFactory", DoNotGenerateAcw=true)]
	internal class PlayerFactoryInvoker : PlayerFactory {

		/// <summary>
		/// Wraps an existing Java handle; no Java object is created here.
		/// </summary>
		public PlayerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/PlayerFactory", typeof (PlayerFactoryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='PlayerFactory']/method[@name='createPlayer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("createPlayer", "(Landroid/content/Context;)Lcom/solnonor/videoplayer/player/AbstractPlayer;", "GetCreatePlayer_Landroid_content_Context_Handler")]
		public override unsafe global::Java.Lang.Object? CreatePlayer (global::Android.Content.Context? p0)
		{
			const string __id = "createPlayer.(Landroid/content/Context;)Lcom/solnonor/videoplayer/player/AbstractPlayer;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Context is passed as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 != null) ? p0.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper take over the local reference the call
				// returned, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle is not
				// released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
