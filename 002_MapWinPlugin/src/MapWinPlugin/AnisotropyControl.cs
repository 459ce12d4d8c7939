/*
 * Edits the direction of an AnisotropyValues. SetAnisotropy copies its azimuth, tolerance and
 * bandwidth into the boxes, and Apply sends all three back through ChangeDirection.
 */
using System;
using System.Windows.Forms;

namespace MapWinPlugin
{
    /// <summary>
    /// User Control - the direction of the directional semivariogram: Apply sets the azimuth,
    /// angle tolerance and bandwidth typed in.
    /// </summary>
    public partial class AnisotropyControl : UserControl
    {
        private AnisotropyValues anisotropy;

        public AnisotropyControl()
        {
            InitializeComponent();
        }

        public void SetAnisotropy(AnisotropyValues anisotropy)
        {
            this.anisotropy = anisotropy;
            uxAzimuth.Text = anisotropy.Azimuth.ToString();
            uxTolerance.Text = anisotropy.Tolerance.ToString();
            uxBandwidth.Text = anisotropy.Bandwidth.ToString();
        }

        private void uxApply_Click(object sender, EventArgs e)
        {
            // Apply does nothing before SetAnisotropy has supplied a target, or while any box
            // fails Validator.IsDouble. Otherwise all three values go over in one call, so only
            // one recalculation runs.
            if (anisotropy != null && Validator.IsDouble(uxAzimuth.Text) && Validator.IsDouble(uxTolerance.Text) && Validator.IsDouble(uxBandwidth.Text))
                anisotropy.ChangeDirection(Convert.ToDouble(uxAzimuth.Text), Convert.ToDouble(uxTolerance.Text), Convert.ToDouble(uxBandwidth.Text));
        }
    }
}
