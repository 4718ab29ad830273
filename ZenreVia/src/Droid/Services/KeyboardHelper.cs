/*
 * Registers this Android IKeyboardHelper implementation with the Xamarin.Forms dependency service,
 * which exposes a KeyboardChanged event to subscribers.
 */
using System;
using ZenreVia.Helpers;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.KeyboardHelper))]
namespace ZenreVia.Droid.Services

{
    public class KeyboardHelper : IKeyboardHelper
    {
        public event EventHandler<KeyboardHelperEventArgs> KeyboardChanged;
    }
}
