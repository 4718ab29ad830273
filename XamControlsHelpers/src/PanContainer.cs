using System;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Content that follows a pan of the finger and raises Tapped when tapped.
    /// </summary>
    public class PanContainer : ContentView
    {
        double _x, _y;

        public event EventHandler Tapped;

        public PanContainer()
        {
            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(pan);

            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => Tapped?.Invoke(this, EventArgs.Empty);
            GestureRecognizers.Add(tap);
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (Content == null)
                return;

            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // Totals count from where this pan started, so they add to the offset kept
                    // from the pans before.
                    Content.TranslationX = _x + e.TotalX;
                    Content.TranslationY = _y + e.TotalY;
                    break;
                case GestureStatus.Completed:
                    _x = Content.TranslationX;
                    _y = Content.TranslationY;
                    break;
            }
        }
    }
}
