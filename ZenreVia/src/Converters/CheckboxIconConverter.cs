using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenreVia.Converters
{
    /// <summary>
    /// A selected item shows the checked icon, any other the unchecked one.
    /// </summary>
    public class CheckboxIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isSelected && isSelected ? "Radio_Checked.png" : "Radio_UnChecked.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
