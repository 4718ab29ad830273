/*
 * A content view with a bindable Left or Right bubble type. The value defaults to Left and binds
 * two-way, and the class itself only stores it.
 */
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public enum BubbleType
    {
        Left,
        Right
    }
    public class BubbleView : ContentView
    {
        public static readonly BindableProperty BubbleTypeProperty = BindableProperty.Create(nameof(BubbleType),
           typeof(BubbleType), typeof(BubbleView), BubbleType.Left, BindingMode.TwoWay);
        public BubbleType BubbleType
        {
            get { return (BubbleType)GetValue(BubbleTypeProperty); }
            set { SetValue(BubbleTypeProperty, value); }
        }
        public BubbleView()
        {
        }
    }
}
