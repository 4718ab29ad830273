/*
 * Hosts a hybrid web view and registers named callbacks that page JavaScript reaches through
 * Native and NativeFunc. dataCallback shows its text in an alert, funcCallback returns a
 * one-element array that the script's sendFunc passes back into dataCallback, and sendObject has
 * an empty handler. Each appearance points the view at a remote test page, while the button loads
 * an inline page that makes the same three calls. SendObject holds X and Y doubles, matching the
 * object the script sends.
 */
using System;
using ZenreVia.Controls;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
	public partial class SchoolmatePage : ContentPage
	{
		public SchoolmatePage()
		{
			InitializeComponent();

			// The alert is posted to the main thread, so it is shown from the UI thread whatever
			// thread invokes the callback.
			this.hybridWebView.RegisterCallback("dataCallback", (t) => Device.BeginInvokeOnMainThread(() =>
			{
				this.DisplayAlert("Data callback", t, "OK");
			}));

			this.hybridWebView.RegisterCallback("sendObject", (s) =>
			{
			});

			// Tapping "Func to C#" sends that label, gets back "From Func callback: Func to C#",
			// and the script forwards it to dataCallback, which shows it in an alert.
			this.hybridWebView.RegisterNativeFunction("funcCallback", (t) =>
			 {
				 return new object[] { "From Func callback: " + t };
			 });
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// This runs on every appearance, so coming back to the page replaces any content
			// loaded by the button with the remote page.
			this.hybridWebView.Uri = new Uri("http://learn2.hybrid.example/WebHybridTest.html");
		}

		/// <summary>
		/// 事件 - 按钮单击
		/// </summary>
		private void Button_OnClicked(object sender, EventArgs e)
		{
			string html = @"
<html>
<head>
    <meta charset=""utf-8"" />
    <title>Hybrid Web Page</title>
</head>
<body>
    <h1>HTML page</h1>
    <div>
        <button id=""buttonAction"" style=""width: 100%; height: 60px; font-size:24px"" onclick=""sendData(this.innerHTML)"">Action to C#</button>
    </div>
    <div>
        <button id=""buttonFunc"" style=""width: 100%; height: 60px; font-size:24px"" onclick=""sendFunc(this.innerHTML)"">Func to C#</button>
    </div>
    <div>
        <button id=""buttonObject"" style=""width: 100%; height: 60px; font-size:24px"" onclick=""sendObject()"">Send object</button>
    </div>
    <br />

    <p id=""res""></p>

    <script type=""text/javascript"">

        function sendData(o) {
            try {
                Native(""dataCallback"", o);
            } catch (err) {
                //logError(err);
            }
        }

        function sendFunc(o) {
            try {
                NativeFunc(""funcCallback"", o, function (cbData) {
                    Native(""dataCallback"", cbData);
                });
            } catch (e) {
                //logError(e);
            }
        }

        function sendObject() {
            try {
                var o = { x: 5.6, y: 2.3 };
                Native(""sendObject"", o);
            } catch (e) {
                //logError(e);
            }
        }
    </script>

</body>
</html>";
			this.hybridWebView.LoadContent(html, null);
		}
	}

	public class SendObject
	{
		public Double X { get; set; }
		public Double Y { get; set; }
	}
}
