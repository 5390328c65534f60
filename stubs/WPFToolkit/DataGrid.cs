// Stand-in for the WPF Toolkit's DataGrid: WPF has had its own DataGrid since .NET 4, which does the work.
namespace Microsoft.Windows.Controls
{
    public class DataGrid : System.Windows.Controls.DataGrid
    {
    }
}
