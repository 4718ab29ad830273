/*
 * Lets managed code hold and call a Java GestureVideoController object whose concrete Java class
 * has no managed type of its own. The handle is wrapped in this concrete subclass, and the
 * abstract LayoutId is answered by calling getLayoutId on the Java object through the shared
 * peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {
	[global::Android.Runtime.RegisterAttribute ("com/solnonor/videoplayer/controller/GestureVideoController", DoNotGenerateAcw=true)]
	internal class GestureVideoControllerInvoker : Com.Solnonor.Videoplayer.Controller.GestureVideoController {

		public GestureVideoControllerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/GestureVideoController", typeof (GestureVideoControllerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='GestureVideoController']/method[@name='getLayoutId' and count(parameter)=0]"
		unsafe protected override int LayoutId {
			[global::Android.Runtime.RegisterAttribute ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				const string __id = "getLayoutId.()I";
				try {
					// Abstract dispatch runs the Java object's own getLayoutId, and null passes no
					// arguments to match the "()I" signature.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

	}
}
