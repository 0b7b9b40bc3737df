/*
 * Plain data holders with public fields and no methods. Each list wrapper pairs a Status and
 * ErrorMessage with a list of obligations, payments or liabilities. The other types describe one
 * VAT return, the confirmation for it, and an error with nested sub-errors.
 */
using System;
using System.Collections.Generic;

namespace VATBridge123
{
    #region HMRC REST Data Request structures

    public class ObligationList
    {
        public string Status, ErrorMessage;
        /// <summary>
        /// Null until assigned, because no initialiser creates the list.
        /// </summary>
        public List<Obligation> Obligations;
    }

    public class Obligation
    {
        public string start, end, due, status, received, periodkey;
    }

    public class PaymentList
    {
        public string Status, ErrorMessage;
        public List<Payment> Payments;
    }

    public class Payment
    {
        public double amount;
        public string received;
    }

    public class LiabilityList
    {
        public string Status, ErrorMessage;
        public List<Liability> Liabilities;
    }

    public class Liability
    {
        /// <summary>
        /// Nested period holding the from and to bounds; null until assigned.
        /// </summary>
        public TaxPeriod TaxPeriod;
        public string Type;
        public double OriginalAmount, OutstandingAmount;
        public string Due;
    }

    public class TaxPeriod
    {
        public string from, to;
    }

    public class VatReturnHMRC
    {
        public string periodKey;
        public double vatDueSales;
        public double vatDueAcquisitions;
        public double totalVatDue;
        public double vatReclaimedCurrPeriod;
        public double netVatDue;
        public double totalValueSalesExVAT;
        public double totalValuePurchasesExVAT;
        public double totalValueGoodsSuppliedExVAT;
        public double totalAcquisitionsExVAT;
        /// <summary>
        /// Defaults to true, so a new return is marked finalised unless a caller sets it to false.
        /// </summary>
        public Boolean finalised = true;
    }

    public class VatReturnConfirmation
    {
        public string Status;
        public string ErrorMessage, processingDate, formBundleNumber, paymentIndicator, chargeRefNumber, receiptID;
    }

    public class HMRCError
    {
        public string code;
        public string message;
        /// <summary>
        /// Nested errors, each with its own code and message; null until assigned.
        /// </summary>
        public List<HMRCError2> errors;
    }

    public class HMRCError2
    {
        public string code;
        public string message;
    }

    #endregion
}
