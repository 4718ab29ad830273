using System;
using Xamarin.Forms;

namespace XamControls2
{
    /// <summary>
    /// Plays the video at VideoURI with the player PlayerType names, showing ThumbURI before it
    /// starts and Title over it; playback is the platform player's part, which starts it when
    /// AutoPlay is set and handles PauseRequested.
    /// </summary>
    public class MediaPlayer : View
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(MediaPlayer), null);

        public static readonly BindableProperty VideoURIProperty =
            BindableProperty.Create(nameof(VideoURI), typeof(string), typeof(MediaPlayer), null);

        public static readonly BindableProperty ThumbURIProperty =
            BindableProperty.Create(nameof(ThumbURI), typeof(string), typeof(MediaPlayer), null);

        public static readonly BindableProperty AutoPlayProperty =
            BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(MediaPlayer), false);

        public static readonly BindableProperty PlayerTypeProperty =
            BindableProperty.Create(nameof(PlayerType), typeof(PlayerType), typeof(MediaPlayer), PlayerType.Native);

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string VideoURI
        {
            get { return (string)GetValue(VideoURIProperty); }
            set { SetValue(VideoURIProperty, value); }
        }

        public string ThumbURI
        {
            get { return (string)GetValue(ThumbURIProperty); }
            set { SetValue(ThumbURIProperty, value); }
        }

        public bool AutoPlay
        {
            get { return (bool)GetValue(AutoPlayProperty); }
            set { SetValue(AutoPlayProperty, value); }
        }

        public PlayerType PlayerType
        {
            get { return (PlayerType)GetValue(PlayerTypeProperty); }
            set { SetValue(PlayerTypeProperty, value); }
        }

        public event EventHandler PauseRequested;

        public void Pause()
        {
            PauseRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
