/*
 * A BoxView that carries a CornerRadius (default 0) and a BoxColor (default red) as bindable
 * properties; Badge binds its own corner radius and color into them.
 */
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public class RoundedBox : BoxView
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create<RoundedBox, double>(p => p.CornerRadius, 0);

        public static readonly BindableProperty BoxColorProperty =
            BindableProperty.Create<Badge, Color>(p => p.BoxColor, Color.Red);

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
    }
}
