/*
 * Exposes a static KeyboardChanged event that forwards handlers to a platform IKeyboardHelper,
 * resolved through DependencyService the first time a handler is added or removed.
 * KeyboardHelperEventArgs carries whether the keyboard is visible and its height.
 */
using System;

using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public static class KeyboardHelper
    {
        private static IKeyboardHelper keyboardHelper;

        /// <summary>
        /// Resolves only while no instance is cached, so later calls do nothing.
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
                keyboardHelper.KeyboardChanged += value;
            }
            remove
            {
                Init();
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
            this.Visible = visible;
            this.Height = height;
        }
    }
}
