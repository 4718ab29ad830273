namespace ZenreVia.Library
{
    /// <summary>
    /// The playing state of a video player, as VideoPlayerPage reads it from MyVideoPlayer.State.
    /// </summary>
    public enum VideoState
    {
        ENDED,
        PAUSE,
        PLAY
    }
}
