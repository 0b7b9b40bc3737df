using System.Drawing;
using System.Windows.Forms;

namespace VATBridge123
{
    static class Functions
    {
        /// <summary>
        /// Above 96 DPI the form's width and height are multiplied by the factors; at 96 DPI the
        /// form is left as it is.
        /// </summary>
        public static void SetScalingAdjustment(Form form, float widthFactor, float heightFactor)
        {
            using (Graphics g = form.CreateGraphics())
            {
                if (g.DpiX <= 96) return;
            }
            form.Width = (int)(form.Width * widthFactor);
            form.Height = (int)(form.Height * heightFactor);
        }
    }
}
