/*
 * Recording contract with start and stop and a settable output file name and path.
 */
namespace ZenreVia.Services
{
    public interface IAudioRecorder
    {
        void StartRecord();
        void StopRecord();
        string AudioFileName { get; set; }
        string AudioFilePath { get; set; }
    }
}
