using System;
using System.ComponentModel;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;

namespace MapWinPlugin
{
    /// <summary>
    /// User Control - Property of the output raster grid
    /// </summary>
    public partial class OutputRaster : UserControl
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public OutputRaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Getting or setting the Name of the Layer Extension
        /// </summary>
        public string NameLayer
        {
            get { return nameLayer; }
            set { nameLayer = value; }
        }

        /// <summary>
        /// Getting or setting the Map where the  grid is
        /// </summary>
        public DotSpatial.Controls.IMap Map
        {
            get { return map; }
            set { map = value; }
        }

        /// <summary>
        /// Getting or setting the extension
        /// </summary>
        public DotSpatial.Data.Extent Ext
        {
            get { return ext; }
            set { ext = value; }
        }

        /// <summary>
        /// Getting or setting the output raster grid name
        /// </summary>
        public string NameOutput
        {
            // Reads the text box directly; the designer sets it to Kriging.
            set { this.uxName.Text = value; }
            get { return this.uxName.Text; }
        }

        /// <summary>
        /// Getting or setting the output raster grid path
        /// </summary>
        public string Path
        {
            set { this.uxPathFile.Text = value; }
            get { return this.uxPathFile.Text; }
        }

        /// <summary>
        /// Getting or setting the output raster grid pixel
        /// </summary>
        public string Pixel
        {
            // Raw text, not validated here; callers must parse it.
            set { this.uxPixelSize.Text = value; }
            get { return this.uxPixelSize.Text; }
        }

        private IMap map;

        private Extent ext;

        private string nameLayer;

        private void OutputRaster_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saving the path of the output raster grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uxSave_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "Select folder where it will store the interpolation";
            folder.ShowNewFolderButton = false;

            if (folder.ShowDialog() == DialogResult.OK)
            {
                // The trailing backslash lets callers append a file name to Path directly. On
                // cancel, the old path is kept.
                this.uxPathFile.Text = folder.SelectedPath + "\\";
            }
        }

        /// <summary>
        /// Defining the extent of the output raster grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uxExtension_Click(object sender, EventArgs e)
        {
            using (DefineAreaStudy studyArea = new DefineAreaStudy())
            {
                // Map and NameLayer are passed as they are, null if never set.
                studyArea.SetMap(this.map, nameLayer);
                // The dialog opens with the last confirmed extent.
                if (ext != null)
                    studyArea.Ext = ext;
                if (studyArea.ShowDialog() == DialogResult.OK)
                {
                    // Only OK replaces the extent. Ext stays null until the first OK unless it was set
                    // from outside.
                    this.ext = studyArea.Ext;
                }
            }
        }
    }
}
