// Stand-in for ComponentOne's C1DataGrid, which no registry here serves: WPF's DataGrid does the work.
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.DataGrid")]

namespace C1.WPF.DataGrid
{
    public class C1DataGrid : System.Windows.Controls.DataGrid
    {
        public event EventHandler<DataGridColumnEventArgs> ColumnResizing;

        public C1DataGrid()
        {
            // handledEventsToo: the column header marks its gripper's drag handled.
            AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(OnGripperDragDelta), true);
        }

        void OnGripperDragDelta(object sender, DragDeltaEventArgs e)
        {
            var gripper = e.OriginalSource as Thumb;
            var header = gripper?.TemplatedParent as DataGridColumnHeader;
            if (ColumnResizing == null || header?.Column == null)
                return;
            // The left gripper resizes the column before this one.
            var column = gripper.Name == "PART_LeftHeaderGripper"
                ? ColumnFromDisplayIndex(header.Column.DisplayIndex - 1)
                : header.Column;
            ColumnResizing(this, new DataGridColumnEventArgs(column));
        }
    }
}
