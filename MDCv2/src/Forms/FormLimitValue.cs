using DevExpress.XtraEditors;
using System;

namespace MDCv2.Forms
{
    public partial class FormLimitValue : XtraUserControl
    {
        /// <summary>
        /// Divisor applied to the raw slider value before display; the default of 1 shows it
        /// unchanged.
        /// </summary>
        public double Offset { get; set; } = 1;

        public FormLimitValue()
        {
            InitializeComponent();
        }

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // The integer value is divided as a double, so Offset 10 turns raw 25 into 2.5; an
            // Offset of 0 gives Infinity or NaN text.
            lbValue.Text = string.Format("{0}", trackBar.Value / this.Offset);
        }
    }
}
