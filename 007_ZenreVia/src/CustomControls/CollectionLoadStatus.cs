using Xamarin.Forms;

namespace ZenreVia.CustomControls
{
    /// <summary> 
    /// Status of the loading
    /// </summary>
    public enum CollectionLoadStatus
    {
        /// <summary>
        /// none load status
        /// </summary>
        None = 0,

        /// <summary>
        /// Indicates that the data is currently being loaded
        /// </summary>
        StartLoading = 1,

        /// <summary>
        /// Indicates that all posts were loaded and doesn't need to load more posts
        /// </summary>
        AlreadyLoaded = 2
    }
}
