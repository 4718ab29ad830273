/*
 * Three one-way binding converters for Xamarin.Forms views. One passes a URL string through or
 * wraps other text in an HtmlWebViewSource, one pulls the item out of an ItemVisibilityEventArgs,
 * and one maps a bool to an arrow image name. Each ConvertBack throws, so they suit one-way
 * bindings only.
 */
using Xamarin.Forms;
using System;
using System.Globalization;

namespace ZenreVia.Converters
{
    public class HtmlSourceConverter : IValueConverter
    {
        public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                if (value.ToString ().StartsWith ("http:") || value.ToString ().StartsWith ("https:"))
                {
                    return value;
                }
                else
                {
                    return new HtmlWebViewSource
                    {
                        Html = value.ToString ()
                    };							
                }
            }
            return null;
        }

        public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException ();
        }
    }

    public class ItemVisibilityEventArgstemConverter : IValueConverter
    {
        public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other argument type, or null, yields null rather than throwing.
            var itemSelected = value as ItemVisibilityEventArgs;
            if (itemSelected != null)
            {
                return itemSelected.Item;
            }
            return null;
        }

        public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException ();
        }
    }

    public class AccordionIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value must be a bool; true picks the up arrow and false the down arrow.
            if ((bool)value)
            {
                return "ArrowheadUpW.png";
            }
            else
            {
                return "ArrowheadDownW.png";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
