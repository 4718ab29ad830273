/*
 * Binds a one-member Java interface whose only member, IsCancelled, reports a boolean.
 * Implementing it in C# lets managed code give Java a cancellation check that it can query.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Qiniu.Android.Jpush.Storage;

namespace Com.Qiniu.Android.Jpush.Storage
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='UpCancellationSignal']"
	[Register ("com/qiniu/android/jpush/storage/UpCancellationSignal", "", "Com.Qiniu.Android.Jpush.Storage.IUpCancellationSignalInvoker")]
	public partial interface IUpCancellationSignal : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound from isCancelled "()Z". The is-prefixed getter becomes a read-only bool, so the
		/// cancelled state can only change inside the implementation.
		/// </summary>
		bool IsCancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qiniu.android.jpush.storage']/interface[@name='UpCancellationSignal']/method[@name='isCancelled' and count(parameter)=0]"
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Qiniu.Android.Jpush.Storage.IUpCancellationSignalInvoker, JiguangBindings.Droid")] get;
		}

	}
}
