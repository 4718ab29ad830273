// Stands in for Plugin.MediaManager.Forms' Droid VideoViewRenderer.Init, which the Android head calls at its start.
namespace Plugin.MediaManager.Forms.Android
{
    public static class VideoViewRenderer
    {
        public static void Init()
        {
        }
    }
}
