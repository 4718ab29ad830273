/*
 * Platform hook that opens a video player by url, title and player type, optionally for live
 * playback.
 */
namespace ZenreVia.Services
{
    public interface IVideo
    {
        void Open(string url, string title, string playerType, bool isLive=false);
    }
}
