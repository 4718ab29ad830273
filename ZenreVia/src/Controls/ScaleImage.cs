/*
 * Defines a Xamarin.Forms view whose only member is a one-way bindable ImageSource named Source,
 * backed by SourceProperty so bindings and styles can set it.
 */
using Xamarin.Forms;

namespace ZenreVia.Controls
{

    public class ScaleImage : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create("Source", typeof(ImageSource), typeof(ScaleImage), default(ImageSource), BindingMode.OneWay,
                propertyChanged: (bindable, oldvalue, newvalue) => {
                    ((VisualElement)bindable).ToString();
                });

        /// <summary>
        /// Lets XAML assign a plain string, which ImageSourceConverter turns into an ImageSource
        /// before the setter stores it.
        /// </summary>
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
