/*
 * Holds one VAT return as nine boxes stored as text, alongside per-box error messages and
 * submission details. GetBoxValue parses a box on demand and is shared by the checking, rounding,
 * calculation and export methods. DoRounding adjusts the entered boxes and then calls
 * DoCalculatedBoxes, which rebuilds boxes 3 and 5 and the payment direction. PopulateFromHMRC and
 * GetHMRCFormat convert to and from VatReturnHMRC, and FindSubmission copies a stored receipt from
 * LocalData.
 */
using System;
using System.Linq;

namespace VATBridge123
{
    public class VatReturn
    {
        public enum PaymentStatus { PAYMENT, REFUND, NONE };
   
        /// <summary>
        /// Slot 0 of these arrays is never read here. Every loop and lookup runs from 1 to 9, so
        /// box n sits at index n.
        /// </summary>
        public string[] Box = new string[10] ;
        public string[] BoxError = new string[10] ;
        public string[] BoxDescription = new string[] { "DUMMYVALUE", 
                                            "VAT due in this period on sales and other outputs",
                                            "VAT due in this period on acquisitions from other EC Member States",
                                            "Total VAT due",
                                            "VAT reclaimed in this period on purchases and other inputs (including acquisitions from the EC)",
                                            "Net VAT to be paid to HRMC or reclaimed by you",
                                            "Total value of sales and all other outputs excluding any VAT",
                                            "Total value of purchases and all other inputs excluding any VAT",
                                            "Total value of all supplies of goods and related costs, excluding any VAT, to other EC member States",
                                            "Total value of acquisistions of goods and related costs excluding any VAT, from other EC Member States" };


        public string Status;
        public string ErrorMessage;

        public string vrn;
        public string periodKey;

        public string StartDate;
        public string EndDate;
        public string ReceiptID;
        public DateTime SubmissionDate;

        public PaymentStatus PayState;

        /// <summary>
        /// Empty, null or unparseable text yields 0, because TryParse sets v to 0 on failure.
        /// Parsing uses the current culture. The result is rounded to 2 places, so "7.125" becomes
        /// 7.12 under Math.Round's default round-half-to-even.
        /// </summary>
        public double GetBoxValue(int boxnumber)
        {
            double v;

            double.TryParse(Box[boxnumber], out v);

            return Math.Round(v, 2);
        }

        public void DoCalculatedBoxes()
        {
            double b1 = GetBoxValue(1);
            double b2 = GetBoxValue(2);

            // Box 3 is box 1 plus box 2. Box 5 is the size of the gap between box 3 and box 4, and
            // PayState records its direction. Example: box 1 = 100, box 2 = 20, box 4 = 150 gives
            // box 3 = 120, box 5 = 30 and REFUND.
            double b3 = Math.Round(b1 + b2, 2);

            double b4 = GetBoxValue(4);

            double b5 = Math.Abs( Math.Round(b3 - b4, 2) );

            Box[3] = b3.ToString();
            Box[5] = b5.ToString();

            if (b4 > b3)
                PayState = PaymentStatus.REFUND;
            else if (b4 < b3)
                PayState = PaymentStatus.PAYMENT;
            else
                PayState = PaymentStatus.NONE;
        }

        /// <summary>
        /// Validates all nine boxes, including the calculated boxes 3 and 5. Each error is reset
        /// first, so stale messages clear. Null or empty text makes double.Parse throw and is
        /// reported as not numeric; negatives fail, and zero passes.
        /// </summary>
        public bool CheckBoxValues()
        {
            // Box values OK?
            bool OK = true;

            for (int n = 1; n <= 9; n++)
            {
                BoxError[n] = "";

                try
                {
                    double v = double.Parse(Box[n]);
                    if (v < 0)
                    {
                        BoxError[n] = "Value must be a positive number";
                        OK = false;
                    }
                }
                catch
                {
                    BoxError[n] = "Value is not numeric";
                    OK = false;
                }
            }

            return OK;

        }

        /// <summary>
        /// Boxes 1, 2 and 4 are adjusted before DoCalculatedBoxes runs, so boxes 3 and 5 are
        /// derived from the adjusted inputs. The cast to decimal scales by 100 on exact decimal
        /// digits. Boxes 6 to 9 drop their fraction, so 1500.99 becomes 1500.
        /// </summary>
        public void DoRounding()
        {
            Box[1] = (Math.Floor((decimal)GetBoxValue(1) * 100) / 100).ToString();
            Box[2] = (Math.Floor((decimal)GetBoxValue(2) * 100) / 100).ToString();
            Box[4] = (Math.Floor((decimal)GetBoxValue(4) * 100) / 100).ToString();

            DoCalculatedBoxes();

            Box[6] = Math.Floor(GetBoxValue(6)).ToString();
            Box[7] = Math.Floor(GetBoxValue(7)).ToString();
            Box[8] = Math.Floor(GetBoxValue(8)).ToString();
            Box[9] = Math.Floor(GetBoxValue(9)).ToString();
            
        }

        public void ClearAllBoxes()
        {
            for (int i = 1; i <= 9; i++)
            {
                Box[i] = "";
            }

            // PayState describes box values that have just been erased, so it is reset too. Errors
            // are cleared separately by ClearAllErrors.
            PayState = PaymentStatus.NONE;
        }

        public void ClearAllErrors()
        {
            for (int i = 1; i <= 9; i++)
            {
                BoxError[i] = "";
            }
        }

        /// <summary>
        /// Copies all nine figures as they come, including boxes 3 and 5, without recalculating
        /// them. vrn is not set here.
        /// </summary>
        public void PopulateFromHMRC(VatReturnHMRC hmrc)
        {
            periodKey = hmrc.periodKey;

            Box[1] = hmrc.vatDueSales.ToString();
            Box[2] = hmrc.vatDueAcquisitions.ToString();
            Box[3] = hmrc.totalVatDue.ToString();
            Box[4] = hmrc.vatReclaimedCurrPeriod.ToString();
            Box[5] = hmrc.netVatDue.ToString();
            Box[6] = hmrc.totalValueSalesExVAT.ToString();
            Box[7] = hmrc.totalValuePurchasesExVAT.ToString();
            Box[8] = hmrc.totalValueGoodsSuppliedExVAT.ToString();
            Box[9] = hmrc.totalAcquisitionsExVAT.ToString();
        }

        /// <summary>
        /// Every box goes through GetBoxValue, so a blank or unparseable box is sent as 0 and all
        /// values are rounded to 2 places. vrn is not copied.
        /// </summary>
        public VatReturnHMRC GetHMRCFormat()
        {
            VatReturnHMRC rtn = new VatReturnHMRC
            {
                periodKey = this.periodKey,
                vatDueSales = this.GetBoxValue(1),
                vatDueAcquisitions = this.GetBoxValue(2),
                totalVatDue = this.GetBoxValue(3),
                vatReclaimedCurrPeriod = this.GetBoxValue(4),
                netVatDue = this.GetBoxValue(5),
                totalValueSalesExVAT = this.GetBoxValue(6),
                totalValuePurchasesExVAT = this.GetBoxValue(7),
                totalValueGoodsSuppliedExVAT = this.GetBoxValue(8),
                totalAcquisitionsExVAT = this.GetBoxValue(9)
            };

            return rtn;
        }

        public void FindSubmission()
        {
            // Matches on both vrn and periodKey; with no match, ReceiptID and SubmissionDate keep
            // their earlier values.
            Submission s = LocalData.Store.Submissions.FirstOrDefault(x => x.vrn == vrn && x.periodkey == periodKey);

            if (s != null)
            {
                ReceiptID = s.receiptID;
                SubmissionDate = s.submissionDate;
            }
        }
    }
}
