using Xamarin.Forms;

namespace XamControls2
{
    /// <summary>
    /// Small rounded frame, in BackgroundColor with BorderColor, holding BadgeText.
    /// </summary>
    public class Badge : Frame
    {
        public static readonly BindableProperty BadgeTextProperty =
            BindableProperty.Create(nameof(BadgeText), typeof(string), typeof(Badge), string.Empty);

        public static readonly BindableProperty BadgeTextColorProperty =
            BindableProperty.Create(nameof(BadgeTextColor), typeof(Color), typeof(Badge), Color.White);

        public static readonly BindableProperty BadgeFontSizeProperty =
            BindableProperty.Create(nameof(BadgeFontSize), typeof(double), typeof(Badge), 10d);

        public string BadgeText
        {
            get { return (string)GetValue(BadgeTextProperty); }
            set { SetValue(BadgeTextProperty, value); }
        }

        public Color BadgeTextColor
        {
            get { return (Color)GetValue(BadgeTextColorProperty); }
            set { SetValue(BadgeTextColorProperty, value); }
        }

        public double BadgeFontSize
        {
            get { return (double)GetValue(BadgeFontSizeProperty); }
            set { SetValue(BadgeFontSizeProperty, value); }
        }

        public Badge()
        {
            Padding = new Thickness(4, 0);
            HasShadow = false;
            CornerRadius = 8;

            var label = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.NoWrap
            };
            label.SetBinding(Label.TextProperty, new Binding(nameof(BadgeText), source: this));
            label.SetBinding(Label.TextColorProperty, new Binding(nameof(BadgeTextColor), source: this));
            label.SetBinding(Label.FontSizeProperty, new Binding(nameof(BadgeFontSize), source: this));
            Content = label;
        }
    }
}
