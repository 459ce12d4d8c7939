using System;
using System.Windows.Forms;
using MapWinPlugin;

namespace KrigingPlugin.Classes
{
    /// <summary>
    /// User Control - the lags of the empirical semivariogram: Update sets the number of lags, lag
    /// size and tolerance typed in, which raises the semivariogram's ChangedLagParameter.
    /// </summary>
    public partial class LagControl : UserControl
    {
        public LagControl()
        {
            InitializeComponent();
        }

        public SpatialContinuity Spatial { get; set; }

        public string NumberOfLags
        {
            get { return uxNumberOfLags.Text; }
            set { uxNumberOfLags.Text = value; }
        }

        public string LagSize
        {
            get { return uxLagSize.Text; }
            set { uxLagSize.Text = value; }
        }

        public string Tolerance
        {
            get { return uxTolerance.Text; }
            set { uxTolerance.Text = value; }
        }

        public void EnableUpdateLag()
        {
            uxUpdate.Enabled = true;
        }

        private void uxUpdate_Click(object sender, EventArgs e)
        {
            int number;
            if (Spatial != null && int.TryParse(NumberOfLags, out number) && number > 0 && Validator.IsDouble(LagSize) && Validator.IsDouble(Tolerance))
                Spatial.ChangeLags(number, Convert.ToDouble(LagSize), Convert.ToDouble(Tolerance));
        }
    }
}
