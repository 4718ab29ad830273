/*
 * Audio playback contract: play using the current settings or a named file, stop, pause, plus
 * settable file name and path.
 */
namespace ZenreVia.Services
{
    public interface IAudioPlayer
    {
        void PlayAudio();
        void PlayAudio(string fileName);
        void StopAudio();
        void PauseAudio();
        string AudioFileName { get; set; }
        string AudioFilePath { get; set; }
    }
}
