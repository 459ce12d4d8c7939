/*
 * Shows the value an interpolator predicts at a coordinate, using three text boxes for X, Y and Z.
 * SetCoor stores the interpolator, writes X and Y, fills Z through Recalculate, disables Apply and
 * raises ChangedCoordinate. The Apply button repeats SetCoor with the coordinate the user typed.
 * Apply is enabled only while both texts parse as doubles and an interpolator is set.
 */
using System;
using System.Windows.Forms;

namespace MapWinPlugin
{
    /// <summary>
    /// User Control - the value an interpolator predicts at a coordinate. SetCoor and Apply (with
    /// the coordinate typed in) set the coordinate and raise ChangedCoordinate.
    /// </summary>
    public partial class PredictedValue : UserControl
    {
        /// <summary>
        /// This is null until SetCoor runs, and Recalculate needs it to be set.
        /// </summary>
        private IInterpolator interpolator;

        public event EventHandler ChangedCoordinate;

        public PredictedValue()
        {
            InitializeComponent();
        }

        public double X
        {
            get { return Convert.ToDouble(uxX.Text); }
            set { uxX.Text = value.ToString(); }
        }

        public double Y
        {
            get { return Convert.ToDouble(uxY.Text); }
            set { uxY.Text = value.ToString(); }
        }

        public double Z
        {
            get { return Convert.ToDouble(uxZ.Text); }
            set { uxZ.Text = value.ToString(); }
        }

        public void SetCoor(IInterpolator interpolator, double x, double y)
        {
            this.interpolator = interpolator;
            X = x;
            Y = y;
            Recalculate();
            // This runs after X and Y are written, so Apply ends up disabled even if writing them
            // had enabled it.
            EnableApply(false);
            ChangedCoordinate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Predicts again at the current coordinate.
        /// </summary>
        public void Recalculate()
        {
            Z = interpolator.Interpolate(X, Y, true)[0];
        }

        public void EnableApply(bool enable)
        {
            uxApply.Enabled = enable;
        }

        private void uxCoordinate_TextChanged(object sender, EventArgs e)
        {
            EnableApply(Validator.IsDouble(uxX.Text) && Validator.IsDouble(uxY.Text) && interpolator != null);
        }

        private void uxApply_Click(object sender, EventArgs e)
        {
            SetCoor(interpolator, X, Y);
        }
    }
}
