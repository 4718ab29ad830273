/*
 * Exposes a static keyboard-change event that forwards subscriptions to a platform
 * IKeyboardHelper, resolved lazily through DependencyService; handlers receive visibility and
 * height.
 */
using System;

using Xamarin.Forms;

namespace ZenreVia.Helpers
{
    public static class KeyboardHelpe
    {
        private static IKeyboardHelper keyboardHelper;

        /// <summary>
        /// Resolves the implementation once and keeps it, but retries on each call while the lookup
        /// still returns null.
        /// </summary>
        public static void Init()
        {
            if (keyboardHelper == null)
            {
                keyboardHelper = DependencyService.Get<IKeyboardHelper>();
            }
        }

        public static event EventHandler<KeyboardHelperEventArgs> KeyboardChanged
        {
            add
            {
                Init();

                // With no registered implementation, subscribing or unsubscribing does nothing.
                if (keyboardHelper == null)
                    return;

                keyboardHelper.KeyboardChanged += value;
            }
            remove
            {
                Init();

                if (keyboardHelper == null)
                    return;

                keyboardHelper.KeyboardChanged -= value;
            }
        }
    }

    public class KeyboardHelperEventArgs : EventArgs
    {
        public readonly bool Visible;

        public readonly float Height;

        public KeyboardHelperEventArgs(bool visible, float height)
        {
            Visible = visible;
            Height = height;
        }
    }
}
