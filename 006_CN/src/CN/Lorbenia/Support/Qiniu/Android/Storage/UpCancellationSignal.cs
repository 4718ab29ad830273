using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Lorbenia.Support.Qiniu.Android.Storage {

	[Register ("cn/lorbenia/support/qiniu/android/storage/UpCancellationSignal", "", "CN.Lorbenia.Support.Qiniu.Android.Storage.IUpCancellationSignalInvoker")]
	public partial interface IUpCancellationSignal : IJavaObject, IJavaPeerable {
	}
}
