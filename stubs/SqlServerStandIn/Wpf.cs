// Stand-in for the WPF types (PresentationFramework) that the module's classes derive from. Mono has
// no WPF; SqlServer.Install hands this assembly out for PresentationFramework so that Entity
// Framework can read every type of the module's assembly. Nothing here is ever called.
namespace System.Windows
{
    public class Window
    {
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
    }
}

namespace System.Windows.Markup
{
    public interface IStyleConnector
    {
        void Connect(int connectionId, object target);
    }
}
