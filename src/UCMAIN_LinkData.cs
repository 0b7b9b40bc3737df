using System;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// Links the boxes of an obligation's return to the cells of a spreadsheet: found by the links
    /// saved for the file, by LinkedFile.AutoDetect, or by hand with Link Cell.
    /// </summary>
    public partial class UCMAIN_LinkData : UserControl
    {
        private static readonly int[] LinkedBoxes = { 1, 2, 4, 6, 7, 8, 9 };

        private string from, to, periodKey;
        private uc_VATReturnBox2[] boxes = new uc_VATReturnBox2[10];
        private VatReturn vatReturn;

        public UCMAIN_LinkData(string from, string to, string periodKey)
        {
            InitializeComponent();
            this.from = from;
            this.to = to;
            this.periodKey = periodKey;
            periodLabel.Text = $"Period: {from} to {to}";

            string[] descriptions = new VatReturn().BoxDescription;
            for (int b = 1; b <= 9; b++)
            {
                boxes[b] = new uc_VATReturnBox2();
                boxes[b].SetBoxInit(b, descriptions[b], this);
                boxes[b].ClearAll();
                boxesPanel.Controls.Add(boxes[b]);
            }
            boxes[3].SetBoxInitCalculated("CALCULATED: Box 1 + Box 2");
            boxes[5].SetBoxInitCalculated("CALCULATED: Box 3 - Box 4");

            // A file loaded earlier for this organisation stays loaded, with its saved links.
            if (LinkedFile.Status == LinkedFile.LoadStatus.OK) LinkFile();
        }

        /// <summary>
        /// Loads the spreadsheet and links the boxes; gives "" or the load's error message.
        /// </summary>
        public string LoadFile(string fname)
        {
            LinkedFile.Load(fname);
            fileLabel.Text = "No file loaded";
            reviewButton.Enabled = false;
            for (int b = 1; b <= 9; b++)
            {
                boxes[b].ClearAll();
                boxes[b].ErrorMessage = "";
            }
            if (LinkedFile.Status != LinkedFile.LoadStatus.OK) return LinkedFile.GetErrorMessage();
            LinkFile();
            return "";
        }

        private void LinkFile()
        {
            fileLabel.Text = LinkedFile.Filename;
            FileDefault links;
            if (LocalData.Store.GetFileDefaults(LinkedFile.Filename, out links))
            {
                foreach (int b in LinkedBoxes)
                {
                    boxes[b].Sheet = (string)Link(b, "Sheet").GetValue(links);
                    boxes[b].Cell = (string)Link(b, "Cell").GetValue(links);
                }
            }
            else if (LinkedFile.AutoDetect.Count > 0)
            {
                int choice = 0;
                if (LinkedFile.AutoDetect.Count > 1)
                {
                    using (var select = new AutodetectSelect())
                    {
                        if (select.ShowDialog() != DialogResult.OK) return;
                        choice = (int)select.Tag;
                    }
                }
                foreach (int b in LinkedBoxes)
                {
                    boxes[b].Sheet = LinkedFile.AutoDetect[choice].Sheet;
                    boxes[b].Cell = LinkedFile.AutoDetect[choice].Cell[b];
                }
            }
            else
            {
                // Nothing found: the boxes are linked by hand.
                return;
            }
            SetValues();
        }

        private static System.Reflection.FieldInfo Link(int box, string part)
        {
            return typeof(FileDefault).GetField($"Box{box}_{part}");
        }

        /// <summary>
        /// Reads each linked box's value from the file into the return, works out boxes 3 and 5,
        /// shows the values and their errors, and keeps the links for the file.
        /// </summary>
        public void SetValues()
        {
            vatReturn = new VatReturn { vrn = CurrentOrganisation.VATNumber, periodKey = periodKey, StartDate = from, EndDate = to };
            var links = new FileDefault { Filename = LinkedFile.Filename };
            foreach (int b in LinkedBoxes)
            {
                vatReturn.Box[b] = LinkedFile.SheetAndCellExists(boxes[b].Sheet, boxes[b].Cell) ? LinkedFile.GetExcelCellValue(boxes[b].Sheet, boxes[b].Cell) : "";
                Link(b, "Sheet").SetValue(links, boxes[b].Sheet);
                Link(b, "Cell").SetValue(links, boxes[b].Cell);
            }
            // The values are checked before rounding, which would turn text into 0.
            vatReturn.DoCalculatedBoxes();
            bool ok = vatReturn.CheckBoxValues();
            if (ok) vatReturn.DoRounding();
            for (int b = 1; b <= 9; b++)
            {
                boxes[b].Value = vatReturn.Box[b];
                boxes[b].ErrorMessage = vatReturn.BoxError[b];
            }
            reviewButton.Enabled = ok;

            LocalData.Store.SetFileDefault(links);
            LocalData.Save();
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Spreadsheets (*.xlsx;*.xls;*.csv;*.txt)|*.xlsx;*.xls;*.csv;*.txt" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                string error = LoadFile(dialog.FileName);
                if (error != "") MessageBox.Show(error, "VatBridge123", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void reviewButton_Click(object sender, EventArgs e)
        {
            ((FormMain)FindForm()).UserMainAction("REVIEWRETURN", new object[] { vatReturn });
        }
    }
}
