using System;
using System.Windows.Data;

namespace mileRel
{
    /// <summary>
    /// Turns a null binding into the current time and passes any other value through, so it only
    /// fills in missing values.
    /// </summary>
    public class IsNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                        System.Globalization.CultureInfo culture)
        {
            if (value == null) return DateTime.Now;
            return value;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings can use this converter; a two-way binding throws when writing
            // back.
            throw new InvalidOperationException("IsNullConverter can only be used OneWay.");
        }
    }

}
