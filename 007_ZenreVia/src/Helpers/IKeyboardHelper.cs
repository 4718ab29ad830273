/*
 * Declares one event, KeyboardChanged, whose handlers receive KeyboardHelperEventArgs from an
 * implementing class.
 */
using System;

namespace ZenreVia.Helpers
{
    public interface IKeyboardHelper
    {
        event EventHandler<KeyboardHelperEventArgs> KeyboardChanged;
    }
}
