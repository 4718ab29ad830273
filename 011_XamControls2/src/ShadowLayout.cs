using Xamarin.Forms;

namespace XamControls2
{
    /// <summary>
    /// Content raised by Elevation with a shadow in ShadowColor, its corners rounded by
    /// CornerSmoothing when HasSmoothCorners is set; the shadow is the platform's part.
    /// </summary>
    public class ShadowLayout : ContentView
    {
        public static readonly BindableProperty ElevationProperty =
            BindableProperty.Create(nameof(Elevation), typeof(int), typeof(ShadowLayout), 0);

        public static readonly BindableProperty ShadowColorProperty =
            BindableProperty.Create(nameof(ShadowColor), typeof(Color), typeof(ShadowLayout), Color.Black);

        public static readonly BindableProperty HasSmoothCornersProperty =
            BindableProperty.Create(nameof(HasSmoothCorners), typeof(bool), typeof(ShadowLayout), false);

        public static readonly BindableProperty CornerSmoothingProperty =
            BindableProperty.Create(nameof(CornerSmoothing), typeof(double), typeof(ShadowLayout), 0d);

        public int Elevation
        {
            get { return (int)GetValue(ElevationProperty); }
            set { SetValue(ElevationProperty, value); }
        }

        public Color ShadowColor
        {
            get { return (Color)GetValue(ShadowColorProperty); }
            set { SetValue(ShadowColorProperty, value); }
        }

        public bool HasSmoothCorners
        {
            get { return (bool)GetValue(HasSmoothCornersProperty); }
            set { SetValue(HasSmoothCornersProperty, value); }
        }

        public double CornerSmoothing
        {
            get { return (double)GetValue(CornerSmoothingProperty); }
            set { SetValue(CornerSmoothingProperty, value); }
        }
    }
}
