using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Web view whose page can call back into the app: the code registers a handler by name
    /// with RegisterCallback, and the platform view hands each call the page's script makes to
    /// InvokeCallback, and reports a finished page load through OnLoadFinished.
    /// </summary>
    public class HybridWebView : View
    {
        public static readonly BindableProperty UriProperty =
            BindableProperty.Create(nameof(Uri), typeof(Uri), typeof(HybridWebView), null);

        readonly Dictionary<string, Action<string>> _callbacks = new Dictionary<string, Action<string>>();

        /// <summary>
        /// The page to show.
        /// </summary>
        public Uri Uri
        {
            get { return (Uri)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public event EventHandler LoadFinished;

        /// <summary>
        /// Registers the handler of the script call of that name; a later registration under the
        /// same name replaces the earlier one.
        /// </summary>
        public void RegisterCallback(string name, Action<string> action)
        {
            _callbacks[name] = action;
        }

        /// <summary>
        /// Runs the handler registered under name with the data the page sent; returns false
        /// when none is registered.
        /// </summary>
        public bool InvokeCallback(string name, string data)
        {
            Action<string> action;
            if (!_callbacks.TryGetValue(name, out action))
                return false;

            action(data);
            return true;
        }

        public void OnLoadFinished()
        {
            LoadFinished?.Invoke(this, EventArgs.Empty);
        }
    }
}
