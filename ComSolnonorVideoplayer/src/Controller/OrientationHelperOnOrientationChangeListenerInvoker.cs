/*
 * Provides the managed side of the orientation change listener. This includes the event data
 * carrying the reported value, an implementor object that Java holds as its listener, and the
 * interface the bindings share. When Java calls OnOrientationChanged on the implementor, it wraps
 * the int in OrientationChangeEventArgs and invokes Handler with the stored sender.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;


namespace Com.Solnonor.Videoplayer.Controller
{
	public partial class OrientationHelper
	{
		public class OrientationChangeEventArgs : global::System.EventArgs
		{

			public OrientationChangeEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under its own Java name, so the Android build produces a Java class that
		/// forwards listener calls into this managed object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/solnonor/videoplayer/controller/OrientationHelper_OnOrientationChangeListenerImplementor")]
		internal sealed class IOnOrientationChangeListenerImplementor : global::Java.Lang.Object, IOnOrientationChangeListener {

			object sender;
			public IOnOrientationChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solnonor/videoplayer/controller/OrientationHelper_OnOrientationChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnOrientationChanged (int p0)
			{

				// Copied to a local first, so a handler removed between the null check and the
				// call does not cause a null invocation.
				var __h = Handler;
				if (__h != null) {
				    __h (sender, new Com.Solnonor.Videoplayer.Controller.OrientationHelper.OrientationChangeEventArgs (p0));
				}
			}

			/// <summary>
			/// True once every handler has been removed; the event's remove path uses it to decide
			/// when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnOrientationChangeListenerImplementor value)
			{
				return value.Handler == null;
			}

			public EventHandler<Com.Solnonor.Videoplayer.Controller.OrientationHelper.OrientationChangeEventArgs> Handler;
		}
		[global::Android.Runtime.Register ("com/solnonor/videoplayer/controller/OrientationHelper$OnOrientationChangeListener", "", "Com.Solnonor.Videoplayer.Controller.OrientationHelper/IOnOrientationChangeListenerInvoker")]
		public interface IOnOrientationChangeListener : IJavaObject {

			[global::Android.Runtime.Register ("onOrientationChanged", "(I)V", "GetOnOrientationChanged_IHandler:Com.Solnonor.Videoplayer.Controller.OrientationHelper/IOnOrientationChangeListenerInvoker, ijkPlayer.Droid.DK.Java")]
			void OnOrientationChanged (int p0);

		}
	}
}
