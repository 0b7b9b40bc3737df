/*
 * Loads the authorisation page in an embedded browser when the form opens, then checks the page
 * title on each 200 ms timer tick. A title starting with the success prefix stores the code and
 * closes the dialog with OK. A denial title closes it with Cancel, and AuthorisationCode stays
 * null.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    public partial class HMRCGrantAuthorityDialog : Form
    {
        public string AuthorisationCode { get; private set; }

        public HMRCGrantAuthorityDialog()
        {
            InitializeComponent();
            webBrowser.ScriptErrorsSuppressed = true;
        }

        private void HMRCGrantAuthorityDialog_Load(object sender, EventArgs e)
        {
            webBrowser.Navigate(HMRCAPI.GetAuthorisationURL());
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Document or Title can be null while a page loads; the empty catch ignores that
                // and the next tick retries.
                String title = webBrowser.Document.Title;

                if (title.StartsWith("Success code="))
                {
                    // 13 is the length of "Success code=", so "Success code=ab12" yields "ab12".
                    AuthorisationCode = title.Substring(13);
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (title.Contains("USER_DENIED_AUTHORIZATION"))
                {
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            catch { }
        }

        private void WebBrowser_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            if (e.MaximumProgress == 0 || e.CurrentProgress == -1)
            {
                toolStripProgressBar.Value = 0;
                return;
            }
            // Worked example: 512 of 1024 gives 50; a load reporting more than its maximum shows 100.
            int progress = (int)(100 * e.CurrentProgress / e.MaximumProgress);
            // Caps the value at the bar's default maximum of 100, since a larger Value throws.
            toolStripProgressBar.Value = Math.Min(progress, 100);
        }
    }
}
