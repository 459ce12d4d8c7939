/*
 * Collects the four bounds of an output extent in text boxes, filled from a map layer or typed by
 * hand, and returns them as an Extent once OK accepts them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;

namespace MapWinPlugin
{
    /// <summary>
    /// Dialog - the extent of the output grid, typed in or taken from the named layer of the map.
    /// </summary>
    public partial class DefineAreaStudy : Form
    {
        private IMap map;
        private string layerName;

        public DefineAreaStudy()
        {
            InitializeComponent();
        }

        public Extent Ext
        {
            get { return new Extent(Convert.ToDouble(uxMinX.Text), Convert.ToDouble(uxMinY.Text), Convert.ToDouble(uxMaxX.Text), Convert.ToDouble(uxMaxY.Text)); }
            set
            {
                uxMinX.Text = value.MinX.ToString();
                uxMinY.Text = value.MinY.ToString();
                uxMaxX.Text = value.MaxX.ToString();
                uxMaxY.Text = value.MaxY.ToString();
            }
        }

        /// <summary>
        /// Starts from the extent of the layer.
        /// </summary>
        public void SetMap(IMap map, string layer)
        {
            this.map = map;
            layerName = layer;
            // Runs the button handler so the boxes start at the layer's extent.
            uxLayerExtent_Click(this, EventArgs.Empty);
        }

        private void uxLayerExtent_Click(object sender, EventArgs e)
        {
            // If there is no map, or no feature layer's legend text matches, the boxes keep their
            // current text.
            MapFeatureLayer layer = map?.Layers.OfType<MapFeatureLayer>().FirstOrDefault(l => l.LegendText == layerName);
            if (layer != null)
                Ext = layer.DataSet.Extent;
        }

        private void uxOk_Click(object sender, EventArgs e)
        {
            if (new[] { uxMinX, uxMinY, uxMaxX, uxMaxY }.All(box => Validator.IsDouble(box.Text)))
                DialogResult = DialogResult.OK;
        }
    }
}
