/*
 * Wraps the abstract Java GestureVideoController for managed code. Class lookup goes through one
 * shared JniPeerMembers object, from which the class handle, the threshold class and the managed
 * peer type are all read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='GestureVideoController']"
	[Register ("com/solnonor/videoplayer/controller/GestureVideoController", DoNotGenerateAcw=true)]
	public abstract partial class GestureVideoController : global::Com.Solnonor.Videoplayer.Controller.BaseVideoController {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/GestureVideoController", typeof (GestureVideoController));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Protected and abstract, so managed code reaches it only through subclasses that pass on
		/// an existing Java handle and its ownership.
		/// </summary>
		protected GestureVideoController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
