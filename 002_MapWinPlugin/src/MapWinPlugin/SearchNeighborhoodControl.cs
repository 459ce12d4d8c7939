using System;
using System.Windows.Forms;

namespace MapWinPlugin
{
    /// <summary>
    /// User Control - the neighbour search: its ellipse (major and minor radius, azimuth in
    /// degrees), the most and fewest neighbours and the sectors (1 or 4). Apply sets them on the
    /// search and raises ChangedParameters.
    /// </summary>
    public partial class SearchNeighborhoodControl : UserControl
    {
        private SearchData search;

        public event EventHandler ChangedParameters;

        public SearchNeighborhoodControl()
        {
            InitializeComponent();
        }

        public double Az
        {
            get { return Convert.ToDouble(uxAz.Text); }
            set { uxAz.Text = value.ToString(); }
        }

        public double MajorR
        {
            get { return Convert.ToDouble(uxMajor.Text); }
            set { uxMajor.Text = value.ToString(); }
        }

        public double MinorR
        {
            get { return Convert.ToDouble(uxMinor.Text); }
            set { uxMinor.Text = value.ToString(); }
        }

        public int MaxN
        {
            get { return Convert.ToInt32(uxMaxN.Text); }
            set { uxMaxN.Text = value.ToString(); }
        }

        public int MinN
        {
            get { return Convert.ToInt32(uxMinN.Text); }
            set { uxMinN.Text = value.ToString(); }
        }

        /// <summary>
        /// 1 or 4 sectors; 0 while none is chosen.
        /// </summary>
        public int Type
        {
            get { return uxType.SelectedIndex == 1 ? 4 : uxType.SelectedIndex == 0 ? 1 : 0; }
            set { uxType.SelectedIndex = value == 4 ? 1 : value == 1 ? 0 : -1; }
        }

        /// <summary>
        /// Sets these parameters on the search.
        /// </summary>
        public void SetSearch(SearchData search)
        {
            this.search = search;
            search.MaxN = MaxN;
            search.MinN = MinN;
            search.Type = Type;
            search.SetAniso(Az, MinorR, MajorR);
        }

        public void EnableApply(bool enable)
        {
            uxApply.Enabled = enable;
        }

        private void uxParameter_Changed(object sender, EventArgs e)
        {
            EnableApply(true);
        }

        private void uxApply_Click(object sender, EventArgs e)
        {
            int maxN, minN;
            if (search == null || !int.TryParse(uxMaxN.Text, out maxN) || !int.TryParse(uxMinN.Text, out minN)
                || !Validator.IsDouble(uxAz.Text) || !Validator.IsDouble(uxMajor.Text) || !Validator.IsDouble(uxMinor.Text))
                return;
            SetSearch(search);
            EnableApply(false);
            ChangedParameters?.Invoke(this, EventArgs.Empty);
        }
    }
}
