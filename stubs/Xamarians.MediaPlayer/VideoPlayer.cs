// Stands in for Xamarians.MediaPlayer (VideoPlayer, Droid VideoPlayerRenderer.Init): a view that plays its source when
// it gets one and AutoPlay is on, until Stop; playing and stopping are written to standard output, nothing is drawn.
using System;
using Xamarin.Forms;

namespace Xamarians.MediaPlayer
{
    public class VideoPlayer : View
    {
        public static readonly BindableProperty AutoPlayProperty = BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(VideoPlayer), false,
            propertyChanged: (b, o, n) => ((VideoPlayer)b).AutoStart());
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(VideoPlayer), null,
            propertyChanged: (b, o, n) => ((VideoPlayer)b).AutoStart());

        bool _playing;

        public bool AutoPlay
        {
            get => (bool)GetValue(AutoPlayProperty);
            set => SetValue(AutoPlayProperty, value);
        }

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        /// <summary>
        /// Raised when the player goes into (true) or out of (false) full screen.
        /// </summary>
        public event EventHandler<bool> FullScreenStatusChanged;

        public void Stop()
        {
            if (_playing)
            {
                _playing = false;
                Console.WriteLine($"[video player] stopped {Source}");
            }
        }

        void AutoStart()
        {
            if (AutoPlay && !string.IsNullOrEmpty(Source))
            {
                _playing = true;
                Console.WriteLine($"[video player] playing {Source}");
            }
        }
    }
}

namespace Xamarians.MediaPlayer.Droid
{
    public static class VideoPlayerRenderer
    {
        /// <summary>
        /// The activity that the player's full screen uses; nothing is drawn here, so nothing is kept.
        /// </summary>
        public static void Init(Android.App.Activity activity)
        {
        }
    }
}
