/*
 * Fills the grid with two sample employees and stops a column from being widened once the columns
 * nearly fill the grid. On each resize event the handler sums the other columns' widths and lifts
 * their caps. It then freezes the dragged column at its current width if that sum, plus the column
 * and a 25-unit margin, reaches the grid's width.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using C1.WPF.DataGrid;

namespace ColumnWidth_C1DataGrid
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        // Simple binding source.
        ObservableCollection<Employee> empList;
        /// <summary>
        /// Kept as a field but reset to zero at the start of every resize event.
        /// </summary>
        double totalWidth;

        public MainWindow()
        {
            InitializeComponent();
            empList = new ObservableCollection<Employee>();
            empList.Add(new Employee() { ID = 2016009, FirstName = "Samuel", LastName = "Anderson", Country = "Russia" });
            empList.Add(new Employee() { ID = 2018015, FirstName = "Andrey", LastName = "Williamson", Country = "Italy" });

            // Bind the grid to data.
            this.DataContext = this.empList;

            // Set handler
            _grid.ColumnResizing += _grid_ColumnResizing;
        }

        // Limit column's maximum width
        void _grid_ColumnResizing(object sender, DataGridColumnEventArgs e)
        {
            totalWidth = 0;
            foreach (DataGridColumn item in _grid.Columns)
            {
                // Skipping the dragged column keeps it out of the sum, and clearing the others'
                // caps lets a column frozen during an earlier drag grow again.
                if (item != e.Column)
                {
                    totalWidth += item.ActualWidth;
                    item.MaxWidth = double.MaxValue;
                }
            }
            // Example: grid 500, other columns 300, dragged column 180, so 300 + 180 + 25 = 505 ≥
            // 500 and the column is capped at 180.
            if (_grid.ActualWidth <= totalWidth + e.Column.ActualWidth + 25)
                e.Column.MaxWidth = e.Column.ActualWidth;
            else
                e.Column.MaxWidth = double.MaxValue;
            
        }
    }
}
