using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Storage {

	[Register ("cn/jmessage/support/qiniu/android/storage/UpCancellationSignal", "", "CN.Jmessage.Support.Qiniu.Android.Storage.IUpCancellationSignalInvoker")]
	public partial interface IUpCancellationSignal : IJavaObject, IJavaPeerable {
	}
}
