// Stands in for ZXing.Net.Mobile.Forms (ZXingScannerPage, Droid Platform.Init): the scanner page. The camera is the
// user's: the frame it sees is an image that a caller (a test or the host example) puts forward beforehand in
// ZXingScannerPage.NextImage, decoded by ZXing.Net. While the page shows and IsScanning is on, each frame that holds a
// code raises OnScanResult off the main thread; no image, or no code in it, is the user going back.
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        /// <summary>
        /// The image in front of the camera at the next scan; the page takes it when it appears and leaves null.
        /// </summary>
        public static LuminanceSource NextImage;

        public string DefaultOverlayTopText { get; set; }
        public string DefaultOverlayBottomText { get; set; }
        public bool DefaultOverlayShowFlashButton { get; set; }
        public bool IsScanning { get; set; }

        public event Action<Result> OnScanResult;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Console.WriteLine($"[scanner] {DefaultOverlayTopText} / {DefaultOverlayBottomText}");
            var image = Interlocked.Exchange(ref NextImage, null);
            var result = image == null ? null : new BarcodeReaderGeneric().Decode(image);
            IsScanning = result != null;
            Task.Run(async () =>
            {
                // a frame every tenth of a second, as a camera would give, until the page stops scanning
                await Task.Delay(100);
                if (result == null)
                {
                    Console.WriteLine("[scanner] no code: back");
                    Device.BeginInvokeOnMainThread(async () => await Navigation.PopAsync());
                }
                while (IsScanning)
                {
                    OnScanResult?.Invoke(result);
                    await Task.Delay(100);
                }
            });
        }

        protected override void OnDisappearing()
        {
            IsScanning = false;
            base.OnDisappearing();
        }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        public static void Init()
        {
        }
    }
}
