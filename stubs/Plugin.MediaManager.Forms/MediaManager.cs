// Stands in for Plugin.MediaManager and Plugin.MediaManager.Forms (CrossMediaManager, the playback controller, status
// and event arguments, the Forms VideoView, the Droid VideoViewRenderer.Init): the media manager keeps the playback
// state (source, status, position) and raises StatusChanged, PlayingChanged and MediaFinished as it changes; a
// VideoView given a source plays it through the manager. Nothing is decoded or drawn, so the media's length is not read
// from the file: a caller (a test or the host example) puts it forward in CrossMediaManager.Current.Duration.
using System;
using System.Threading.Tasks;
using Plugin.MediaManager.Abstractions;
using Plugin.MediaManager.Abstractions.Enums;
using Plugin.MediaManager.Abstractions.EventArguments;
using Xamarin.Forms;

namespace Plugin.MediaManager.Abstractions.Enums
{
    public enum MediaPlayerStatus { Stopped, Paused, Playing }

    public enum VideoAspectMode { AspectFit }
}

namespace Plugin.MediaManager.Abstractions.EventArguments
{
    public class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(MediaPlayerStatus status)
        {
            Status = status;
        }

        public MediaPlayerStatus Status { get; }
    }

    public class PlayingChangedEventArgs : EventArgs
    {
        public PlayingChangedEventArgs(double progress, TimeSpan position, TimeSpan duration)
        {
            Progress = progress;
            Position = position;
            Duration = duration;
        }

        /// <summary>
        /// Position as a fraction of the duration, 0..1.
        /// </summary>
        public double Progress { get; }
        public TimeSpan Position { get; }
        public TimeSpan Duration { get; }
    }

    public class MediaFinishedEventArgs : EventArgs
    {
    }
}

namespace Plugin.MediaManager.Abstractions
{
    public interface IPlaybackController
    {
        Task Play();
        Task Pause();
        Task Stop();
        Task Seek(TimeSpan position);
    }
}

namespace Plugin.MediaManager
{
    public static class CrossMediaManager
    {
        public static MediaManagerImplementation Current { get; } = new MediaManagerImplementation();
    }

    public class MediaManagerImplementation : IPlaybackController
    {
        string _source;
        TimeSpan _position;

        public MediaPlayerStatus Status { get; private set; } = MediaPlayerStatus.Stopped;

        /// <summary>
        /// Length of the media being played, put forward by a caller; zero is unknown, and then the end is never reached.
        /// </summary>
        public TimeSpan Duration { get; set; }

        public IPlaybackController PlaybackController => this;

        public event EventHandler<StatusChangedEventArgs> StatusChanged;
        public event EventHandler<PlayingChangedEventArgs> PlayingChanged;
        public event EventHandler<MediaFinishedEventArgs> MediaFinished;

        internal Task Open(string source)
        {
            _source = source;
            _position = TimeSpan.Zero;
            return string.IsNullOrEmpty(source) ? Stop() : Play();
        }

        public Task Play()
        {
            if (!string.IsNullOrEmpty(_source))
            {
                SetStatus(MediaPlayerStatus.Playing);
            }
            return Task.CompletedTask;
        }

        public Task Pause()
        {
            if (Status == MediaPlayerStatus.Playing)
            {
                SetStatus(MediaPlayerStatus.Paused);
            }
            return Task.CompletedTask;
        }

        public Task Stop()
        {
            _position = TimeSpan.Zero;
            SetStatus(MediaPlayerStatus.Stopped);
            return Task.CompletedTask;
        }

        public Task Seek(TimeSpan position)
        {
            var ended = Duration > TimeSpan.Zero && position >= Duration;
            _position = ended ? Duration : position < TimeSpan.Zero ? TimeSpan.Zero : position;
            var progress = Duration > TimeSpan.Zero ? (double)_position.Ticks / Duration.Ticks : 0d;
            PlayingChanged?.Invoke(this, new PlayingChangedEventArgs(progress, _position, Duration));
            if (ended && Status == MediaPlayerStatus.Playing)
            {
                SetStatus(MediaPlayerStatus.Stopped);
                MediaFinished?.Invoke(this, new MediaFinishedEventArgs());
            }
            return Task.CompletedTask;
        }

        void SetStatus(MediaPlayerStatus status)
        {
            Status = status;
            Console.WriteLine($"[media] {status} {_source}");
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(status));
        }
    }
}

namespace Plugin.MediaManager.Forms
{
    public class VideoView : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(VideoView), null,
            propertyChanged: (b, o, n) => CrossMediaManager.Current.Open((string)n));
        public static readonly BindableProperty AspectModeProperty = BindableProperty.Create(nameof(AspectMode), typeof(VideoAspectMode), typeof(VideoView), VideoAspectMode.AspectFit);

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public VideoAspectMode AspectMode
        {
            get => (VideoAspectMode)GetValue(AspectModeProperty);
            set => SetValue(AspectModeProperty, value);
        }
    }
}

namespace Plugin.MediaManager.Forms.Android
{
    public static class VideoViewRenderer
    {
        public static void Init()
        {
        }
    }
}
