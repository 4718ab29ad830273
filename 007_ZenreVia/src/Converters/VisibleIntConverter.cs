/*
 * Turns a bound int into visibility: null and 0 give false, and any other int gives true. A boxed
 * value of another type fails the unboxing cast, and converting back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenreVia.Converters
{
    /// <summary>
    /// int to bool converter
    /// </summary>
    public class VisibleIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return false;
            if ((int)value != 0)
                return true;
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
