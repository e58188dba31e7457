// Stand-in for ComponentOne's C1DataGrid, which no registry here serves: WPF's DataGrid does the work.
using System;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.DataGrid")]

namespace C1.WPF.DataGrid
{
    public class C1DataGrid : System.Windows.Controls.DataGrid
    {
        public event EventHandler<DataGridColumnEventArgs> ColumnResizing;
    }
}
