/*
 * Manages submission credits: one free-credit flag (SFA) plus locally stored codes whose statuses
 * are kept in step with the server. CheckCanSubmit picks what pays for a submission, preferring
 * the SFA credit and then the first valid code, and UseCode spends that choice. All methods work
 * on the shared LocalData.Store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace VATBridge123
{
    internal static class Codes
    {


        public static string CheckCanSubmit()
        {
            //Check SFA credit
            if (LocalData.Store.SFA == 1)
            {
                if (CheckSFA())
                {
                    return "SFA";
                }
            }

            SyncLocalWithServer();
            // If CheckSFA refused the free credit it has already reset SFA to 0, so a nonzero
            // count here means at least one valid code exists and First below cannot fail.
            if (NumValidCodes() == 0)
            {
                return "NONE";
            }

            return LocalData.Store.Codes.Where(x => x.Status == "valid").First().Code;
        }

        /// <summary>
        /// Expects a value from CheckCanSubmit; a code not in the store makes First throw.
        /// </summary>
        public static void UseCode(string code)
        {

            if (code == "SFA")
            {
                LocalData.Store.SFA = 0;
            }
            else
            {
                LocalData.Store.Codes.Where(x => x.Code == code).First().Status = "used";
                LocalData.Store.Codes.Where(x => x.Code == code).First().UseDate = DateTime.Now;
            }
            LocalData.Save();
        }

        public static bool CheckSFA()
        {
            string toCheck = "";
            if (LocalData.Store.SFA == 0) { return false; }

            //Load up the orgs and get comma list
            foreach (Organisation org in LocalData.Store.Organisations)
            {
                toCheck += org.VATNumber + ",";
                // Example: with 9-character VAT numbers each adds 10 characters, so the length
                // reaches 40 after the fourth and only four numbers are sent.
                if (toCheck.Length > 30) { break; }  //Interesting way of limiting the number of orgs that get checked each run
            }
            // With no organisations nothing is sent and the credit is reported usable.
            if (toCheck != "")
            {
                toCheck = toCheck.Remove(toCheck.Length - 1);
                //Check with the server if the orgs are OK to service with SFA credit
                if (!MTDSAPI.FreeCreditCanUse(toCheck))
                {
                    // A refusal spends the flag for good, so later calls return false without
                    // asking the server.
                    LocalData.Store.SFA = 0;
                    LocalData.Save();
                    return false;
                }

            }
            return true;
        }

        public static void SyncLocalWithServer()
        {
            // Only codes still marked valid are sent; each code the server returns is updated in
            // place, or added if not held locally.
            foreach (var servercode in MTDSAPI.CreditStatus(GetCommaList(LocalData.Store.Codes.Where(x => x.Status == "valid").ToList())))
            {
                SUCode LocalCode = LocalData.Store.Codes.FirstOrDefault(x => x.Code == servercode.Code);
                if (LocalCode == null)
                {
                    LocalCode = new SUCode();
                    LocalData.Store.Codes.Add(LocalCode);
                }
                LocalCode.Code = servercode.Code;
                LocalCode.Status = servercode.Status;
                LocalCode.Expiry = servercode.Expiry;
                LocalCode.UseDate = servercode.UseDate;
            }
            // Codes the server marked invalid are dropped before saving, while used codes stay.
            RemoveInvalidCodes();
            LocalData.Save();
        }


        public static int AddNewCodes(string[] codes)
        {
            int codesbefore = NumValidCodes();
            string pattern = @"[A-Z]{4}\-[A-Z]{4}";
            foreach (string entry in codes)
            {
                string testCode = entry.ToUpper();
                //If we had a 8 digit code, add in the dash correctly
                if (testCode.Length == 8) { testCode = testCode.Insert(4, "-"); }



                if (Regex.IsMatch(testCode, pattern))
                {
                    SUCode newCode = LocalData.Store.Codes.FirstOrDefault(x => x.Code == testCode);
                    // Codes already held keep their current status; new ones start as valid until
                    // the server sync below corrects them.
                    if (newCode == null)
                    {
                        newCode = new SUCode();
                        newCode.Code = testCode;
                        newCode.Status = "valid";
                        LocalData.Store.Codes.Add(newCode);
                    }
                }
            }


            SyncLocalWithServer();
            // This is the net change in the valid count, which takes in the SFA credit and any
            // codes the sync drops.
            return NumValidCodes() - codesbefore;

        }

        public static void RemoveCode(string code)
        {
            // The change stays in memory; nothing is saved here.
            LocalData.Store.Codes.RemoveAll(x => x.Code == code);
        }

        public static int NumValidCodes()
        {
            int count = LocalData.Store.Codes.Count(x => x.Status == "valid");
            // The free credit counts as one extra available submission.
            if (LocalData.Store.SFA == 1)
            {
                count++;
            }

            return count;
        }

        private static void RemoveInvalidCodes()
        {
            LocalData.Store.Codes.RemoveAll(x => x.Status == "invalid");

        }

        private static string GetCommaList(List<SUCode> Codes)
        {
            string result = "";
            foreach (SUCode code in Codes)
            {
                result += code.Code + ",";
            }

            // This trims the trailing comma; an empty list yields an empty string.
            if (result.Length != 0)
            {
                result = result.Remove(result.Length - 1);
            }

            return result;

        }

        private static string GetCommaList(List<string> Codes)
        {
            string result = "";
            foreach (string code in Codes)
            {
                result += code + ",";
            }

            if (result.Length != 0)
            {
                result = result.Remove(result.Length - 1);

            }

            return result;

        }
    }

}
