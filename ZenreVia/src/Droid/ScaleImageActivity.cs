using System.IO;
using System.Net.Http;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Xamarin.Forms;
using ZenreVia.Services;

namespace ZenreVia.Droid
{
    /// <summary>
    /// Shows one picture full screen, from the one extra ScaleImage put: a local file ("fileName"), a web address
    /// ("url") or a chat message's picture ("msgId"), which IJiguang downloads first.
    /// </summary>
    [Activity(Theme = "@style/MyTheme")]
    public class ScaleImageActivity : Activity
    {
        ImageView imageView;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            imageView = new ImageView(this);
            SetContentView(imageView);

            string fileName = Intent.GetStringExtra("fileName"), url = Intent.GetStringExtra("url"), msgId = Intent.GetStringExtra("msgId");
            if (fileName != null)
            {
                Show(File.ReadAllBytes(fileName));
            }
            else if (url != null)
            {
                using (var client = new HttpClient())
                {
                    Show(await client.GetByteArrayAsync(url));
                }
            }
            else if (msgId != null)
            {
                // The download names the picture's file in a message of its own.
                MessagingCenter.Subscribe<string>(this, $"{msgId}_fileName", path => Show(File.ReadAllBytes(path)));
                DependencyService.Get<IJiguang>().DownImageMessage(msgId);
            }
        }

        protected override void OnDestroy()
        {
            MessagingCenter.Unsubscribe<string>(this, $"{Intent.GetStringExtra("msgId")}_fileName");
            base.OnDestroy();
        }

        void Show(byte[] data)
        {
            imageView.SetImageBitmap(BitmapFactory.DecodeByteArray(data, 0, data.Length));
        }
    }
}
