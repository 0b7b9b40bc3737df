/*
 * A WinForms row that shows one VAT box with its linked worksheet, cell and value. SetBoxInit must
 * run first, because it sets the box number and parent that the handlers rely on.
 * SetBoxInitCalculated can then hide the linking controls for boxes whose values are derived.
 * Picking a cell through DataCellFinder fills the row and notifies the parent. Each change to the
 * sheet or cell text is recorded in LinkedFile, keyed by box number.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    public partial class uc_VATReturnBox2 : UserControl
    {
        /// <summary>
        /// this.value is the label field, while the bare value is the setter's argument.
        /// </summary>
        public string Value { get { return value.Text; } set { this.value.Text = value; } }
        public string Sheet { get { return sheet.Text; } set { sheet.Text = value; } }
        public string Cell { get { return cell.Text; } set { cell.Text = value; } }

        public string ErrorMessage {set { errormessage.Text = value; } }

        private int box;
        UCMAIN_LinkData ParentUserControl; 


        public uc_VATReturnBox2()
        {
            InitializeComponent();
            
        }

        public void SetBoxInit(int Box, string BoxDescription, UCMAIN_LinkData parent)
        {
            ParentUserControl = parent;
            box = Box;
            boxnumber.Text = "Box " + box;         
            boxdescription.Text = BoxDescription;
            errormessage.Text = "";
        }

        public void SetBoxInitCalculated(string CalculatedLabel)
        {
            sheetlabel.Visible = false;
            sheet.Visible = false;
            celllabel.Visible = false;
            cell.Visible = false;
            findbutton.Visible = false;

            calculatedlabel.Text = CalculatedLabel;
            calculatedlabel.Visible = true;
        }

        public void ClearAll()
        {
            sheet.Text = "";
            cell.Text = "";
            value.Text = "";
        }

        private void findbutton_Click(object sender, EventArgs e)
        {
            // Linking is offered only when the linked file has loaded; otherwise the file's error
            // message is shown.
            if (LinkedFile.Status == LinkedFile.LoadStatus.OK)
            {
                using (DataCellFinder d = new DataCellFinder(box, sheet.Text, cell.Text))
                if (d.ShowDialog() == DialogResult.OK)
                {
                    sheet.Text = d.SelectedSheet;
                    cell.Text = d.SelectedCell;
                    value.Text = d.SelectedValue;
                    // The parent is notified only after all three fields hold the new selection.
                    ParentUserControl.SetValues();
                }
            }
            else
            {
                MessageBox.Show(LinkedFile.GetErrorMessage());
            }
        }

        private void sheet_TextChanged(object sender, EventArgs e)
        {
            // This also fires on programmatic changes such as ClearAll and findbutton_Click, so
            // LastUsedSheet follows whatever text this label holds.
            LinkedFile.LastUsedSheet[box] = sheet.Text;
        }

        private void cell_TextChanged(object sender, EventArgs e)
        {
            LinkedFile.LastUsedCell[box] = cell.Text;
        }
    }
}
