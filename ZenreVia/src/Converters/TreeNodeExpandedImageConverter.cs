/*
 * Turns a tree node's expanded flag into the file name of an arrow image for a binding. A null
 * value, or a parameter that is not an Entry whose text reads "true" in any letter case, gives
 * ArrowheadSpace.png. Otherwise true gives ArrowheadDown.png and false gives ArrowheadRight.png.
 * ConvertBack throws, so only one-way bindings work.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenreVia.Converters
{
    public class TreeNodeExpandedImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isShowItem = false;
            // The parameter must be an Entry control, not a string, and only its Text is read; for
            // example, an Entry with Text "TRUE" and a value of false yields ArrowheadRight.png.
            if (parameter is Entry entryshow && !string.IsNullOrEmpty(entryshow.Text) && entryshow.Text.ToLower() == "true")
            {
                isShowItem = true;
            }

            if (value == null)
            {
                return "ArrowheadSpace.png";
            }
            else
            {
                if (isShowItem)
                {
                    // A non-null value that is not a bool throws InvalidCastException at this
                    // cast.
                    if ((bool)value)
                    {
                        return "ArrowheadDown.png";
                    }
                    else
                    {
                        return "ArrowheadRight.png";
                    }
                }
                else
                {
                    return "ArrowheadSpace.png";
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
