/*
 * Shows a TheoreticalModel's nugget, sill and major range as editable text, and writes them back
 * to it on Apply. The minor range and azimuth boxes are exposed only as string properties for
 * callers. Listeners of ChangedAnisotropyParameter read the new state through those properties and
 * Anysotropy.
 */
using System;
using System.Windows.Forms;

namespace MapWinPlugin
{
    /// <summary>
    /// User Control - the semivariogram model's parameters. Apply sets the nugget, sill and major
    /// range typed in on the model; the anisotropy box raises ChangedAnisotropyParameter, and
    /// clears the minor range and azimuth when unchecked.
    /// </summary>
    public partial class TheoreticalModelControl : UserControl
    {
        private TheoreticalModel theoreticalModel;

        public event EventHandler ChangedAnisotropyParameter;

        public TheoreticalModelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this to a different value raises CheckedChanged just as a click does, so the
        /// clearing and the event follow from code changes too.
        /// </summary>
        public bool Anysotropy
        {
            get { return uxAnisotropy.Checked; }
            set { uxAnisotropy.Checked = value; }
        }

        public string Azimuth
        {
            get { return uxAzimuth.Text; }
            set { uxAzimuth.Text = value; }
        }

        public string MajorRange
        {
            get { return uxMajorRange.Text; }
            set { uxMajorRange.Text = value; }
        }

        public string MinorRange
        {
            get { return uxMinorRange.Text; }
            set { uxMinorRange.Text = value; }
        }

        public string Nugget
        {
            get { return uxNugget.Text; }
            set { uxNugget.Text = value; }
        }

        public string Sill
        {
            get { return uxSill.Text; }
            set { uxSill.Text = value; }
        }

        /// <summary>
        /// Replaced whenever TheoreticalModel is set to a non-null model. Setting it directly does
        /// not refresh the text boxes.
        /// </summary>
        public IKrigingModel KrigingModel { get; set; }

        /// <summary>
        /// Shows the model's nugget, sill and range.
        /// </summary>
        public TheoreticalModel TheoreticalModel
        {
            get { return theoreticalModel; }
            set
            {
                theoreticalModel = value;
                // A null model leaves KrigingModel and the boxes showing the previous values.
                // Apply then does nothing because theoreticalModel is null.
                if (value == null)
                    return;
                KrigingModel = value.KrigingModel;
                Nugget = KrigingModel.C0.ToString();
                Sill = KrigingModel.C1.ToString();
                MajorRange = KrigingModel.Range.ToString();
            }
        }

        private void uxAnisotropy_CheckedChanged(object sender, EventArgs e)
        {
            if (!Anysotropy)
            {
                // The boxes are emptied before the event is raised, so handlers already see them
                // blank.
                MinorRange = "";
                Azimuth = "";
            }
            ChangedAnisotropyParameter?.Invoke(this, EventArgs.Empty);
        }

        private void uxApply_Click(object sender, EventArgs e)
        {
            if (theoreticalModel != null && Validator.IsDouble(Nugget) && Validator.IsDouble(Sill) && Validator.IsDouble(MajorRange))
                theoreticalModel.SetModel(Convert.ToDouble(Nugget), Convert.ToDouble(Sill), Convert.ToDouble(MajorRange));
        }
    }
}
