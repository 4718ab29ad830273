/*
 * Plays sound files through one MediaPlayer field that each play replaces; stopping, by a call or
 * at the end of playback, releases the player and clears the field, so pause and stop do nothing
 * when nothing plays.
 */
using System.IO;
using Android.Media;
using ZenreVia.Services;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.AudioPlayer))]
namespace ZenreVia.Droid.Services
{
    /// <summary>
    /// Plays one sound file at a time through MediaPlayer; a new one stops the one playing.
    /// </summary>
    public class AudioPlayer : IAudioPlayer
    {
        MediaPlayer player;

        public string AudioFileName { get; set; }
        public string AudioFilePath { get; set; }

        public void PlayAudio()
        {
            // A null AudioFilePath is taken as empty, so AudioFileName alone is then used as the
            // path.
            PlayAudio(Path.Combine(AudioFilePath ?? string.Empty, AudioFileName));
        }

        public void PlayAudio(string fileName)
        {
            StopAudio();
            player = new MediaPlayer();
            player.Completion += (s, e) => StopAudio();
            player.SetDataSource(fileName);
            player.Prepare();
            player.Start();
        }

        public void PauseAudio()
        {
            player?.Pause();
        }

        public void StopAudio()
        {
            player?.Stop();
            player?.Release();
            player = null;
        }
    }
}
