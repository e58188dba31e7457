using System.Windows;

namespace ColumnWidth_C1DataGrid
{
    public partial class App : Application
    {
    }
}
