/*
 * Turns any bound value into visibility by its text: null, or an object whose ToString is empty,
 * gives false and anything else gives true. So "0" or a single space still shows. Converting back
 * is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenreVia.Converters
{
    /// <summary>
    /// string to bool converter
    /// </summary>
    public class VisibleStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return false;
            if (!string.IsNullOrEmpty(value.ToString()))
                return true;
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
