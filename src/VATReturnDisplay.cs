/*
 * Renders a VAT return as HTML inside a WinForms WebBrowser. GetHTML takes a template from the
 * application resources and fills its bracketed placeholders with organisation details from
 * CurrentOrganisation and figures from the VatReturn. Activate then writes that HTML into a fresh
 * blank document in the control.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace VATBridge123
{
    static class VATReturnDisplay
    {
        public static void Activate(WebBrowser webBrowser, VatReturn VRETURN, bool draft)
        {
            string html = GetHTML(VRETURN, draft);

            // The control is first sent to about:blank so there is a document to open and write
            // into. The generated HTML is then written as a whole new page.
            webBrowser.Navigate("about:blank");
            webBrowser.Document.OpenNew(false);
            webBrowser.Document.Write(html);
            webBrowser.Refresh();
        }

        static string GetHTML(VatReturn VRETURN, bool draft)
        {
            
            string filetemplate = Properties.Resources.VATReturn;
            
            // The [draft] marker becomes a visible caption for drafts and is removed otherwise, so
            // it never shows literally.
            if (draft)
            {
                filetemplate = filetemplate.Replace("[draft]", "[Draft - For Approval]");
            }
            else
            {
                filetemplate = filetemplate.Replace("[draft]", "");
            }

            // Each Replace substitutes every occurrence, so a placeholder may appear several times
            // in the template. Text fields are HTML-encoded because they go straight into markup;
            // for example, an & in a name becomes &amp;.
            filetemplate = filetemplate.Replace("[companyname]", WebUtility.HtmlEncode(CurrentOrganisation.OrganisationName));
            filetemplate = filetemplate.Replace("[address1]", WebUtility.HtmlEncode(CurrentOrganisation.Address1));
            filetemplate = filetemplate.Replace("[address2]", WebUtility.HtmlEncode(CurrentOrganisation.Address2));
            filetemplate = filetemplate.Replace("[address3]", WebUtility.HtmlEncode(CurrentOrganisation.Address3));
            filetemplate = filetemplate.Replace("[address4]", WebUtility.HtmlEncode(CurrentOrganisation.Address4));
            filetemplate = filetemplate.Replace("[postcode]", WebUtility.HtmlEncode(CurrentOrganisation.Postcode));
            filetemplate = filetemplate.Replace("[vrn]", WebUtility.HtmlEncode(CurrentOrganisation.VATNumber));
            filetemplate = filetemplate.Replace("[startdate]", WebUtility.HtmlEncode(VRETURN.StartDate));
            filetemplate = filetemplate.Replace("[enddate]", WebUtility.HtmlEncode(VRETURN.EndDate));

            // &#163; is the character reference for the pound sign. Boxes 1 to 5 show pence with
            // F2, so 1234.5 becomes £1234.50.
            filetemplate = filetemplate.Replace("[box1]", "&#163;" + VRETURN.GetBoxValue(1).ToString("F2"));
            filetemplate = filetemplate.Replace("[box2]", "&#163;" + VRETURN.GetBoxValue(2).ToString("F2"));
            filetemplate = filetemplate.Replace("[box3]", "&#163;" + VRETURN.GetBoxValue(3).ToString("F2"));
            filetemplate = filetemplate.Replace("[box4]", "&#163;" + VRETURN.GetBoxValue(4).ToString("F2"));
            filetemplate = filetemplate.Replace("[box5]", "&#163;" + VRETURN.GetBoxValue(5).ToString("F2"));

            // Boxes 6 to 9 are shown as whole pounds with F0, with no decimal part.
            filetemplate = filetemplate.Replace("[box6]", "&#163;" + VRETURN.GetBoxValue(6).ToString("F0"));
            filetemplate = filetemplate.Replace("[box7]", "&#163;" + VRETURN.GetBoxValue(7).ToString("F0"));
            filetemplate = filetemplate.Replace("[box8]", "&#163;" + VRETURN.GetBoxValue(8).ToString("F0"));
            filetemplate = filetemplate.Replace("[box9]", "&#163;" + VRETURN.GetBoxValue(9).ToString("F0"));

            // DateTime.MinValue, the value of a DateTime that was never set, is treated as not
            // submitted, so the placeholder is blanked instead of showing year 0001.
            if (VRETURN.SubmissionDate == DateTime.MinValue)
            {
                filetemplate = filetemplate.Replace("[submissiondate]", "");
            }
            else
            {
                filetemplate = filetemplate.Replace("[submissiondate]", VRETURN.SubmissionDate.ToString("dd/MM/yyyy HH:mm:ss"));
            }

            filetemplate = filetemplate.Replace("[receiptid]", WebUtility.HtmlEncode(VRETURN.ReceiptID));

            return filetemplate;
        }
    }
}
