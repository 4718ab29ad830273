using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenreVia.Converters
{
    /// <summary>
    /// A followed teacher shows the delete icon, one not followed the add icon.
    /// </summary>
    public class UserAddDeleteIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isAttention && isAttention ? "Delete.png" : "Add.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
