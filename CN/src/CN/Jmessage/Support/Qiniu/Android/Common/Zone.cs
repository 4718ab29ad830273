/*
 * Adds the parameterless constructor to the abstract Zone peer, creating a Java object when a
 * managed subclass is built.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Common {

	public unsafe abstract partial class Zone {
		[Register (".ctor", "()V", "")]
		public Zone ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// GetType() is the concrete subclass being built, not Zone.
				var value = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
	}
}
