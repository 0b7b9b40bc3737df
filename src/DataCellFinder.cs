/*
 * Lists the sheets of LinkedFile.DS, shows the chosen one in a read-only grid and returns the
 * picked sheet, cell name and value. Setting the combo's index in the constructor raises
 * SelectedIndexChanged, which binds the grid. The grid's DataBindingComplete then numbers the rows
 * and moves to the start cell. The grid counts from 0 and the cell calls from 1, so each crossing
 * adds or subtracts one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// Shows the loaded file's sheets and cells, columns headed A, B, ... and rows numbered, so a
    /// box can be linked to a cell by hand.
    /// </summary>
    public partial class DataCellFinder : Form
    {
        public string SelectedSheet { get; private set; }
        public string SelectedCell { get; private set; }
        public string SelectedValue { get; private set; }

        private string startCell;

        public DataCellFinder(int box, string sheet, string cell)
        {
            InitializeComponent();
            Text = "Link Cell for Box " + box;
            startCell = cell;
            foreach (DataTable table in LinkedFile.DS.Tables) sheetCombo.Items.Add(table.TableName);
            // IndexOf gives -1 for a sheet name not in the list, so the first sheet is selected
            // instead.
            sheetCombo.SelectedIndex = Math.Max(0, sheetCombo.Items.IndexOf(sheet));
        }

        private void sheetCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid.DataSource = LinkedFile.DS.Tables[sheetCombo.SelectedIndex];
        }

        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Turning off sorting keeps each row's display position equal to its table position,
            // which the row numbers and the chosen cell name depend on.
            foreach (DataGridViewColumn column in grid.Columns) column.SortMode = DataGridViewColumnSortMode.NotSortable;
            foreach (DataGridViewRow row in grid.Rows) row.HeaderCell.Value = (row.Index + 1).ToString();
            ExcelCell start = LinkedFile.GetExcelCellData(sheetCombo.Text, startCell);
            if (start.Row > 0 && start.Row <= grid.RowCount && start.Col > 0 && start.Col <= grid.ColumnCount)
            {
                // E.g. Row 3 and Col 2 select grid[1, 2], the third row's second column.
                grid.CurrentCell = grid[start.Col - 1, start.Row - 1];
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // With no current cell the click does nothing and the dialog stays open.
            if (grid.CurrentCell == null) return;
            SelectedSheet = sheetCombo.Text;
            // E.g. RowIndex 0 and ColumnIndex 2 are passed as row 1, column 3.
            SelectedCell = LinkedFile.GetCellName(grid.CurrentCell.RowIndex + 1, grid.CurrentCell.ColumnIndex + 1);
            SelectedValue = LinkedFile.GetExcelCellValue(SelectedSheet, SelectedCell);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
