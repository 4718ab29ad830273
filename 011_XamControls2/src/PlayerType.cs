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
        /// Exo Player
        /// </summary>
        Exo,
        /// <summary>
        /// IJK Player drawing on a texture view
        /// </summary>
        Texture,
        /// <summary>
        /// The platform's video view
        /// </summary>
        VideoView,
        /// <summary>
        /// Novaw Player
        /// </summary>
        NovawPlayer,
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
