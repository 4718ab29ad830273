using Xamarin.Forms;

namespace ZenreVia.Controls
{
    /// <summary>
    /// This is a standard Xamarin Forms WebView control.   The source is
    /// set in the XAML file.
    /// </summary>
    public class MyWebView : WebView
    {
        /// <summary>
        /// Empty on purpose; all configuration comes from the base WebView properties.
        /// </summary>
        public MyWebView()
        {

        }
    }


}
