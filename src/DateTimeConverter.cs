/*
 * Converts DateTime values to MM/dd/yy text for WPF bindings, adding the short time except at
 * midnight, and parses edited text back, giving an empty string when parsing fails.
 */
using System.Windows.Data;
using System;
using System.Windows;
using System.Globalization;

namespace mileRel
{
    public class DateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return "";

            DateTime result = (DateTime)value;

            // Midnight is detected only where the current culture writes it as "12:00 AM"; in that
            // case just the date is shown.
            if (result.ToString("t") == "12:00 AM")
                return result.ToString("MM/dd/yy");
            else 
                return result.ToString("MM/dd/yy") + " " + result.ToString("t");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime result;

            if (DateTime.TryParse(value.ToString(), out result))
            {
                return result;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
