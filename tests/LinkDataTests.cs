/*
 * Tests the link-data screen, which links each VAT return box to a sheet and cell of a loaded
 * spreadsheet or CSV file and reads the values. The helpers open the screen for period 26A1, fetch
 * a box control by its 1-based number, and write CSV text to a uniquely named file in the store
 * folder. The tests cover detecting a return, restoring links between loads, value errors, load
 * errors and rounding.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VATBridge123.Tests
{
    public class LinkDataTests
    {
        public LinkDataTests()
        {
            Stand.NewStore();
        }

        private static UCMAIN_LinkData OpenLinkData()
        {
            return Stand.Open("LINKDATA", "01/01/2026", "31/03/2026", "26A1").Screen<UCMAIN_LinkData>();
        }

        private static uc_VATReturnBox2 Box(UCMAIN_LinkData screen, int box)
        {
            // Box controls are in box order, so box n sits at position n-1.
            return screen.Find<FlowLayoutPanel>("boxesPanel").Controls.Cast<uc_VATReturnBox2>().ElementAt(box - 1);
        }

        private static string WriteCsv(string text)
        {
            // A short random suffix keeps each file distinct. The next NewStore deletes the whole
            // folder.
            string file = Path.Combine(Stand.StoreFolder, "Return" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csv");
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void ASpreadsheetWithOneReturnIsDetectedAndBoxes3And5WorkedOut()
        {
            var screen = OpenLinkData();
            // An empty string means the file loaded. Boxes 1 and 9 are found at B2 and B10, so the
            // values run down column B. Boxes 3 and 5 are worked out, not read: 1520.33 + 10.1 =
            // 1530.43, and 1530.43 - 200 = 1330.43.
            Assert.Equal("", screen.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Return.xlsx")));

            Assert.Equal("VAT", Box(screen, 1).Sheet);
            Assert.Equal("B2", Box(screen, 1).Cell);
            Assert.Equal("B10", Box(screen, 9).Cell);
            Assert.Equal("1520.33", Box(screen, 1).Value);
            Assert.Equal("1530.43", Box(screen, 3).Value);
            Assert.Equal("1330.43", Box(screen, 5).Value);
            Assert.True(screen.Find<Button>("reviewButton").Enabled);
        }

        [Fact]
        public void LinksAreRestoredWhenTheFileIsOpenedAgain()
        {
            // The quoted "1,000.00" holds a thousands comma, and the third row's quoted label
            // holds a comma and doubled quotes. Both must parse as single CSV fields for box 1 to
            // land on B1 and box 3 to come out as 1000.
            string file = WriteCsv("Sales VAT,\"1,000.00\",7000\nAcquisitions,0,\n\"Total, \"\"box 3\"\"\",1000.00,\nReclaimed,400.00,\nNet,600.00,\nSales,5000,\nPurchases,2000,\nSupplies,0,\nAcquired,0,\n");
            var screen = OpenLinkData();
            screen.LoadFile(file);
            Assert.Equal("B1", Box(screen, 1).Cell);
            Assert.Equal("1000", Box(screen, 3).Value);
            Box(screen, 6).Cell = "C1";
            Box(screen, 6).Sheet = "CSV";
            // SetValues applies the edited link, pointing box 6 at C1, the 7000 in the first row.
            // The second load of the same file is expected to restore that link and its value.
            screen.SetValues();

            screen = OpenLinkData();
            screen.LoadFile(file);
            Assert.Equal("C1", Box(screen, 6).Cell);
            Assert.Equal("7000", Box(screen, 6).Value);
        }

        [Fact]
        public void ANegativeOrTextCellGivesItsBoxError()
        {
            // The seven rows fill the seven boxes that are read and not worked out (3 and 5 are
            // skipped). Box 1 gets -10.00, box 2 gets 0 and box 4 gets abc.
            string file = WriteCsv("-10.00\n0\nabc\n0\n0\n0\n0\n");
            var screen = OpenLinkData();
            screen.LoadFile(file);
            int row = 1;
            foreach (int b in new[] { 1, 2, 4, 6, 7, 8, 9 })
            {
                Box(screen, b).Sheet = "CSV";
                Box(screen, b).Cell = "A" + row++;
            }
            screen.SetValues();

            Assert.Equal("Value must be a positive number", Box(screen, 1).Find<Label>("errormessage").Text);
            Assert.Equal("Value is not numeric", Box(screen, 4).Find<Label>("errormessage").Text);
            Assert.Equal("", Box(screen, 2).Find<Label>("errormessage").Text);
            // Any box error keeps the review button disabled.
            Assert.False(screen.Find<Button>("reviewButton").Enabled);
        }

        [Fact]
        public void AFileThatCannotBeLoadedGivesItsError()
        {
            var screen = OpenLinkData();
            // Neither file exists, yet the .pdf gets a file-type message, so the extension is
            // judged before any attempt to read the file.
            Assert.Equal("Error Loading File", screen.LoadFile(Path.Combine(Stand.StoreFolder, "missing.xlsx")));
            Assert.Equal("Invalid File Type", screen.LoadFile(Path.Combine(Stand.StoreFolder, "return.pdf")));
        }

        [Fact]
        public void RoundingKeepsExactPence()
        {
            var vatReturn = new VatReturn();
            // DoRounding fills the empty boxes 3 and 5: 1024.10 + 0.29 = 1024.39, then 1024.39 -
            // 0.5 = 1023.89, with the pence exact. Box 6 is cut to whole pounds, so 1234.99
            // becomes 1234 and is not rounded up.
            vatReturn.Box = new[] { "", "1024.10", "0.29", "", "0.5", "", "1234.99", "0", "0", "0" };
            vatReturn.DoRounding();
            Assert.Equal(1024.10, vatReturn.GetBoxValue(1));
            Assert.Equal(0.29, vatReturn.GetBoxValue(2));
            Assert.Equal(1023.89, vatReturn.GetBoxValue(5));
            Assert.Equal("1234", vatReturn.Box[6]);
        }
    }
}
