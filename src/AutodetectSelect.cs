/*
 * Dialog that lists each auto-detected VAT return by sheet and box 1 value and returns the user's
 * choice through Tag.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    public partial class AutodetectSelect : Form
    {
        public AutodetectSelect()
        {
            InitializeComponent();
            Functions.SetScalingAdjustment(this, 1.05f, 1.2f);
			vatReturnCombo.Items.Clear();
			foreach (var f in LinkedFile.AutoDetect)
			{
				vatReturnCombo.Items.Add("SHEET: " + f.Sheet + " --- BOX1 VALUE: " + f.Box1Value);
			}

			vatReturnCombo.SelectedIndex = 0;
        }

		private void Ok_Click(object sender, EventArgs e)
		{
			// The index lines up with LinkedFile.AutoDetect because the items were added in that
			// list's order.
			Tag = vatReturnCombo.SelectedIndex;
			DialogResult = DialogResult.OK;
			Close();
		}

	}
}
