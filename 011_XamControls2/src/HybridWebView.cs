namespace XamControls2
{
    /// <summary>
    /// Web view whose page calls back into the app, as XamControls' HybridWebView.
    /// </summary>
    public class HybridWebView : XamControls.HybridWebView
    {
    }
}
