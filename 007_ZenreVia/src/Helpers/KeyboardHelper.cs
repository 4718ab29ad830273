/*
 * Exposes a static KeyboardChanged event that forwards each subscription to a platform
 * IKeyboardHelper, fetched from the Xamarin.Forms DependencyService as a global instance. Init is
 * retried on every add and remove, and handlers are dropped without error while the lookup yields
 * null.
 */
using System;
using Xamarin.Forms;

namespace ZenreVia.Helpers
{
    public static class KeyboardHelper
    {
        static IKeyboardHelper keyboardHelper;

        public static void Init()
        {
            if (keyboardHelper == null)
            {
                keyboardHelper = DependencyService.Get<IKeyboardHelper>(DependencyFetchTarget.GlobalInstance);
            }
        }

        public static event EventHandler<KeyboardHelperEventArgs> KeyboardChanged
        {
            add
            {
                Init();
                if (keyboardHelper is null) return;
                keyboardHelper.KeyboardChanged += value;
            }
            remove
            {
                Init();
                if (keyboardHelper is null) return;
                keyboardHelper.KeyboardChanged -= value;
            }
        }
    }
}
