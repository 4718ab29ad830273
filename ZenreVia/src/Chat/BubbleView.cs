/*
 * Defines a chat bubble container whose BubbleType is a bindable property, so bindings or XAML can
 * choose the bubble's side; it adds no layout or behavior of its own.
 */
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public class BubbleView : ContentView
    {
        public BubbleType BubbleType
        {
            get
            {
                return (BubbleType)GetValue(BubbleTypeProperty);
            }
            set
            {
                SetValue(BubbleTypeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to Left and binds two-way, so a bubble with no value set reports Left.
        /// </summary>
        public static readonly BindableProperty BubbleTypeProperty = BindableProperty.Create(
                       propertyName: "BubbleType",
                       returnType: typeof(BubbleType),
                       declaringType: typeof(BubbleView),
                       defaultValue: BubbleType.Left,
                       defaultBindingMode: BindingMode.TwoWay
                       );

        public BubbleView()
        {
        }
    }
}
