namespace XamControls2 
{
    /// <summary>
    /// Type of Player
    /// </summary>
	public enum PlayerType
    {
        /// <summary>
        /// Native for this platform
        /// </summary>
        Native = 0,
        /// <summary>
        /// IJK Player
        /// </summary>
        Ijk,
        /// <summary>
        /// Future use
        /// </summary>
        Other,
        /// <summary>
        /// Xamarin.Forms MediaElement
        /// </summary>
        MediaElement,
        /// <summary>
        /// The page in a web view
        /// </summary>
        WebView
    }
}
