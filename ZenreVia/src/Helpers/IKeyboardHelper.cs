/*
 * Contract with one event that carries KeyboardHelperEventArgs when the keyboard changes.
 */
using System;

namespace ZenreVia.Helpers
{
    public interface IKeyboardHelper
    {
        event EventHandler<KeyboardHelperEventArgs> KeyboardChanged;
    }
}
