// Stand-in for the Alipay SDK's PayTask (com.alipay.sdk.app.PayTask). No Alipay app or wallet is on this device, so a
// payment never goes through: PayV2 answers as Alipay does when the user leaves the payment, resultStatus 6001, in a
// dictionary that is a Java object, as the bound SDK's java.util.Map is.
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Com.Alipay.Sdk.App
{
	[Register ("com/alipay/sdk/app/PayTask", DoNotGenerateAcw = true)]
	public class PayTask : Java.Lang.Object
	{
		public PayTask (Activity activity)
		{
		}

		public IDictionary<string, string> PayV2 (string orderInfo, bool isShowPayLoading)
			=> new JavaDictionary<string, string> {
				{ "resultStatus", "6001" },
				{ "result", "" },
				{ "memo", "用户中途取消" },
			};
	}
}
