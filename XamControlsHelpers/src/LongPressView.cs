using System;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Content that raises LongPressed when held; the platform renderer detects the hold and
    /// calls InvokeLongPressedEvent.
    /// </summary>
    public class LongPressView : ContentView
    {
        public event Action<object> LongPressed;

        public void InvokeLongPressedEvent()
        {
            LongPressed?.Invoke(this);
        }
    }
}
