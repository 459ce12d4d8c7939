/*
 * Exercises the map plugin end to end: the example main window loads a sample shapefile and its
 * menu opens the geostatistical tool on that map, the kriging extension adds and removes its menu
 * entry, and GraphicSemivariogram draws points onto a bitmap and still finishes when every
 * semivariance is zero.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Symbology;
using KrigingPlugin.Forms;
using MapWinPlugin;
using Xunit;

namespace Tests
{
    public class PluginTests
    {
        /// <summary>
        /// Walks up from the test binaries' folder until one holds data/rainfall.shp; if none does,
        /// GetDirectoryName returns null at the root and Path.Combine throws.
        /// </summary>
        static string SampleShapefile()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "data", "rainfall.shp")))
                folder = Path.GetDirectoryName(folder);
            return Path.Combine(folder, "data", "rainfall.shp");
        }

        [Fact]
        public void MapJobLoadsTheLayerAndItsMenuOpensTheToolOnThatMap()
        {
            Form window = Examples.Program.MainWindow(new[] { SampleShapefile() });
            window.Show();
            Map map = window.Controls.OfType<Map>().Single();
            // The cast fails unless the only layer is a point layer; the sample holds 25 points
            // with a Rainfall column.
            var layer = (MapPointLayer)map.Layers.Single();
            Assert.Equal(25, layer.DataSet.Features.Count);
            Assert.Contains("Rainfall", layer.DataSet.DataTable.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));

            ToolStripItem item = window.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Geostatistical tool");
            item.PerformClick();

            // Tool windows from other tests may still be open, so the private map field is read by
            // reflection to find the one bound to this map; Single fails if there are none or
            // several.
            FieldInfo mapOf = typeof(Interpolators).GetField("map", BindingFlags.NonPublic | BindingFlags.Instance);
            Interpolators tool = Application.OpenForms.OfType<Interpolators>().Single(form => mapOf.GetValue(form) == map);
            Assert.True(tool.Visible);
            tool.Close();
            window.Close();
        }

        [Fact]
        public void DeactivateRemovesTheMenuItem()
        {
            var menu = new MenuStrip();
            // A fresh Map and a MenuHeader over a bare MenuStrip let the test count exactly the
            // items the extension adds.
            var extension = new KrigingPlugin.KrigingExtension { App = new AppManager { Map = new Map(), HeaderControl = new DotSpatial.Controls.Header.MenuHeader(menu) } };

            extension.Activate();
            Assert.Single(menu.Items);
            extension.Deactivate();

            Assert.Empty(menu.Items);
        }

        [Fact]
        public async System.Threading.Tasks.Task GraphicSemivariogramDrawsItsPointsOnABitmapOfItsSize()
        {
            var graphic = new GraphicSemivariogram
            {
                Width = 300, Height = 250, XSlice = 20, YSlice = 20, XrealValue = 100, YrealValue = 10,
                XAxis = new System.Collections.ArrayList { 20.0, 60.0 }, YAxis = new System.Collections.ArrayList { 2.0, 5.0 },
                X1Axis = new System.Collections.ArrayList { 0.0, 80.0 }, Y1Axis = new System.Collections.ArrayList { 0.0, 8.0 },
            };

            // The calls go in this order: set up, draw the points in red, draw the curve, then
            // take the bitmap.
            graphic.InitializeGraph();
            graphic.CreateGraph(Color.Red);
            graphic.CreateLines();
            Bitmap bitmap = graphic.GetGraph();

            Assert.Equal(new Size(300, 250), bitmap.Size);
            // 50 px per step of 100 on X and of 10 on Y; the points (20, 2) and (60, 5) are 3 px
            // dots centred on (20 + 20 / 2, 250 - 20 - 2 * 5) and (20 + 60 / 2, 250 - 20 - 5 * 5),
            // the first read beside the curve that crosses its centre.
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(31, 221).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(50, 205).ToArgb());
            // Far from both points and the curve, the background stays white.
            Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(150, 100).ToArgb());

            // All semivariances zero, so YrealValue 0: building the graph still returns.
            graphic.YrealValue = 0;
            graphic.YAxis = new System.Collections.ArrayList { 0.0, 0.0 };
            graphic.Y1Axis = new System.Collections.ArrayList { 0.0, 0.0 };
            // Drawing runs on a worker task so a hang shows up as the 10-second delay winning
            // WhenAny instead of blocking the test run; the final await rethrows any exception
            // from the drawing.
            var drawing = System.Threading.Tasks.Task.Run(() =>
            {
                graphic.InitializeGraph();
                graphic.CreateGraph(Color.Red);
                graphic.CreateLines();
                graphic.GetGraph();
            });
            Assert.Same(drawing, await System.Threading.Tasks.Task.WhenAny(drawing, System.Threading.Tasks.Task.Delay(10000)));
            await drawing;
        }
    }
}
