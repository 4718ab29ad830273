/*
 * Turns a bound double progress into visibility: null gives false, and any value other than
 * exactly 1 gives true. So a bar at 0.5 shows while one at 1.0 hides. Converting back is not
 * supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenreVia.Converters
{
    /// <summary>
    /// double to bool converter
    /// </summary>
    public class VisibleProgressConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return false;
            if ((double)value != 1)
                return true;
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
