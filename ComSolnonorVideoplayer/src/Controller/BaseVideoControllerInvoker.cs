/*
 * Wraps a Java object of the abstract BaseVideoController type in a concrete managed class and
 * forwards its abstract layout-id getter to the Java implementation through JNI.
 */
#pragma warning disable 1591

namespace Com.Solnonor.Videoplayer.Controller {
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/controller/BaseVideoController", DoNotGenerateAcw=true)]
	internal class BaseVideoControllerInvoker : global::Com.Solnonor.Videoplayer.Controller.BaseVideoController {

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says who
		/// owns the JNI reference.
		/// </summary>
		public BaseVideoControllerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Shared by every instance, it resolves and caches the Java class's method IDs, with this
		/// invoker recorded as the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnonor/videoplayer/controller/BaseVideoController", typeof (BaseVideoControllerInvoker));

		protected override unsafe int LayoutId {
			[global::Android.Runtime.Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				const string __id = "getLayoutId.()I";
				// Invokes getLayoutId on the wrapped Java object with no arguments, so the Java
				// subclass's implementation supplies the int.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
