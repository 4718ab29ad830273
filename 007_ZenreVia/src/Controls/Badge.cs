/*
 * Draws a small badge by stacking a RoundedBox and a centered, non-wrapping Label in an
 * AbsoluteLayout, both stretched proportionally over the whole area. The constructor binds each
 * child's properties to the badge's own bindable properties, with the badge as source. Setting
 * Text, colors, corner radius, font size or size requests on the badge therefore updates the
 * children. The defaults are empty text, a red box, white text, a corner radius of 30 and a font
 * size of 10.
 */
using System.Linq;

using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public class Badge : AbsoluteLayout
    {
        public static readonly BindableProperty TextProperty =
           BindableProperty.Create<Badge, string>(p => p.Text, "");

        public static readonly BindableProperty BoxColorProperty =
            BindableProperty.Create<Badge, Color>(p => p.BoxColor, Color.Red);

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create<Badge, Color>(p => p.TextColor, Color.White);

        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create<Badge, double>(p => p.CornerRadius, 30);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create<Badge, double>(p => p.FontSize, 10);

        /// <summary>
        /// Set by the constructor and kept for subclasses; the box is added first, so the label is
        /// drawn above it.
        /// </summary>
        protected RoundedBox Box;
        protected Label Label;

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
                // Raises PropertyChanged for Text a second time after SetValue; only assignments
                // through this setter do so, not direct SetValue calls.
                OnPropertyChanged(nameof(Text));
            }
        }

        public Color BoxColor
        {
            get
            {
                return (Color)GetValue(BoxColorProperty);
            }
            set
            {
                SetValue(BoxColorProperty, value);
            }
        }

        public Color TextColor
        {
            get
            {
                return (Color)GetValue(TextColorProperty);
            }
            set
            {
                SetValue(TextColorProperty, value);
            }
        }

        public double CornerRadius
        {
            get
            {
                return (double)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }

        public double FontSize
        {
            get
            {
                return (double)GetValue(FontSizeProperty);
            }
            set
            {
                SetValue(FontSizeProperty, value);
            }
        }

        public Badge()
        {
            Box = new RoundedBox();
            // BoxColor is bound to both the box's BackgroundColor and its own BoxColor property.
            Box.SetBinding(BackgroundColorProperty, new Binding(nameof(BoxColor), source: this));
            Box.SetBinding(RoundedBox.CornerRadiusProperty, new Binding(nameof(CornerRadius), source: this));
            Box.SetBinding(RoundedBox.BoxColorProperty, new Binding(nameof(BoxColor), source: this));
            // The box mirrors the badge's size requests, so it takes whatever size is requested on
            // the badge.
            Box.SetBinding(WidthRequestProperty, new Binding(nameof(WidthRequest), source: this));
            Box.SetBinding(HeightRequestProperty, new Binding(nameof(HeightRequest), source: this));
            // Rectangle (0, 0, 1, 1) with AbsoluteLayoutFlags.All makes position and size
            // proportional, so the box fills the badge.
            Children.Add(Box, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);

            Label = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.NoWrap
            };
            // These bindings are one-way, so the label only reads from the badge and never writes
            // back.
            Label.SetBinding(Label.TextProperty, new Binding(nameof(Text), BindingMode.OneWay, source: this));
            Label.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), BindingMode.OneWay, source: this));
            Label.SetBinding(Label.FontSizeProperty, new Binding(nameof(FontSize), BindingMode.OneWay, source: this));
            Children.Add(Label, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
        }
    }
}
