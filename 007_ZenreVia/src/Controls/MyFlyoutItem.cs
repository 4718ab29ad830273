/*
 * A flyout item with a bindable BadgeText string that is null by default and binds two-way;
 * setting it only stores the value, since no change callback is registered.
 */
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public class MyFlyoutItem : FlyoutItem
    {
        public static BindableProperty BadgeTextProperty = BindableProperty.Create(
            propertyName: nameof(BadgeText),
            returnType: typeof(string),
            declaringType: typeof(MyFlyoutItem),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

        public string BadgeText
        {
            get { return (string)GetValue(BadgeTextProperty); }
            set { SetValue(BadgeTextProperty, value); }
        }
    }
}
