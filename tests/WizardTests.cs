/*
 * Runs the Interpolators wizard through its private controls, found by reflection: Open picks
 * method, transformation and trend by list index, Next clicks the wizard's Next button, and Page
 * reports the visible tab. The tests check which page each choice leads to, the semivariogram and
 * model parameters, cross-validation output, written rasters, the trend fit, and a missing field.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Symbology;
using KrigingPlugin.Forms;
using MapWinPlugin;
using Xunit;
using ZedGraph;

namespace Tests
{
    /// <summary>Drives the Geostatistical tool as a user does (needs a display).</summary>
    public class WizardTests
    {
        /// <summary>
        /// Looks a field up by name, private or public; a misspelled name makes GetField return
        /// null so the call throws, and a wrong T fails the cast.
        /// </summary>
        static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);

        static Interpolators Open(Map map, int method, int transformation, int trend)
        {
            var form = new Interpolators(map);
            form.Show();
            Get<ListBox>(form, "uxTypeOfMethod2").SelectedIndex = method;
            Get<ComboBox>(form, "uxTransformation").SelectedIndex = transformation;
            Get<ComboBox>(form, "uxRemoveTrend").SelectedIndex = trend;
            return form;
        }

        static void Next(Form form) => Get<Button>(Get<NextPrevious>(form, "uxNextPrevious"), "uxNext").PerformClick();

        static int Page(Form form) => Get<TabControl>(form, "uxPages").SelectedIndex;

        static Map MapOf(Form form, string operationsMap) => Get<Map>(Get<OperationsMap>(form, operationsMap), "uxMap");

        [Fact]
        public void OrdinaryKrigingFromFieldToCreatedMaps()
        {
            var map = new Map();
            map.Layers.Add(Samples.Grid());
            // A random folder under the temp path, ending in a separator so the raster names below
            // can be appended directly.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            Interpolators form = Open(map, 0, 0, 0);
            Get<ComboBox>(form, "uxField").SelectedIndex = 0;

            Next(form);
            // With trend index 0 the first Next goes from page 0 straight to page 2, the
            // semivariogram page.
            Assert.Equal(2, Page(form));
            var curves = Get<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList;
            Assert.Equal(new[] { "Semivariance", "Model" }, curves.Select(c => c.Label.Text));
            Assert.True(curves[0].Points.Count > 2);

            IKrigingModel model = Get<TheoreticalModelControl>(form, "theoreticalModelControl1").KrigingModel;
            // The parameters must come out as range, C1, C0, range again and 0, compared after
            // rounding to six places.
            Assert.Equal(new[] { model.Range, model.C1, model.C0, model.Range, 0 }.Select(v => Math.Round(v, 6)), form.GetTheoreticalModelParameters().Select(v => Math.Round(v, 6)));

            Next(form);
            Assert.Equal(3, Page(form));
            Assert.Single(MapOf(form, "uxKrigingInterpo").Layers.OfType<MapRasterLayer>());

            // Going to page 4, back to 3 and forward again must still land on page 4 with the
            // results filled in.
            Next(form);
            Get<Button>(Get<NextPrevious>(form, "uxNextPrevious"), "uxPrevious").PerformClick();
            Next(form);
            Assert.Equal(4, Page(form));
            Assert.Contains("RMS prediction errors", Get<TextBox>(form, "uxErrorResult").Text);
            Assert.StartsWith("Measured = ", Get<System.Windows.Forms.Label>(form, "uxRegression").Text);

            OutputRaster output = Get<OutputRaster>(form, "uxOutputRaster1");
            output.NameOutput = "rain";
            output.Path = folder;
            // A pixel size that isn't a number must write no file and add no layer, leaving only
            // the sample grid.
            output.Pixel = "ten";
            output.uxCreate.PerformClick();
            Assert.Empty(Directory.GetFiles(folder));
            Assert.Single(map.Layers);

            output.Pixel = "5";
            output.uxCreate.PerformClick();
            // Output type index 1 with the same name writes the error surface as rain_error beside
            // rain, each added to the map in that order.
            Get<ListBox>(form, "uxTypeOfOutput2").SelectedIndex = 1;
            output.uxCreate.PerformClick();

            Assert.True(File.Exists(folder + "rain.bgd"));
            Assert.True(File.Exists(folder + "rain_error.bgd"));
            Assert.Equal(new[] { "rain", "rain_error" }, map.Layers.OfType<MapRasterLayer>().Select(l => l.LegendText));
            form.Close();
        }

        [Fact]
        public void SimpleKrigingOfLogValuesWithAFirstOrderTrend()
        {
            var map = new Map();
            map.Layers.Add(Samples.Grid());
            Interpolators form = Open(map, 1, 1, 2);
            Get<ComboBox>(form, "uxField").SelectedIndex = 0;

            Next(form);
            // Trend index 2 makes the first Next stop on page 1, which shows a trend raster, a
            // positive goodness of fit and "First order".
            Assert.Equal(1, Page(form));
            Assert.Single(MapOf(form, "uxMapTrend").Layers.OfType<MapRasterLayer>());
            Assert.True(double.Parse(Get<TextBox>(form, "uxGoodOfFit").Text) > 0);
            Assert.Equal("First order", Get<TextBox>(form, "uxOrderOfPolynomial").Text);

            Next(form);
            Next(form);
            Next(form);
            Assert.Equal(4, Page(form));
            Assert.StartsWith("Measured = ", Get<System.Windows.Forms.Label>(form, "uxRegression").Text);
            form.Close();
        }

        [Fact]
        public void ConstantTrendOfGaugesAlongALine()
        {
            var map = new Map();
            map.Layers.Add(Samples.Points(0, 0, 2, 10, 10, 4, 20, 20, 9));
            Interpolators form = Open(map, 0, 0, 1);
            Get<ComboBox>(form, "uxField").SelectedIndex = 0;

            Next(form);

            Assert.Equal(1, Page(form));
            // The expected value is what a constant trend gives: the mean of 2, 4 and 9 is 5, the
            // residuals −3, −1 and 4 square to 9, 1 and 16, and their root mean square is sqrt(26
            // / 3) ≈ 2.944.
            Assert.Equal(Math.Sqrt((9 + 1 + 16) / 3.0), double.Parse(Get<TextBox>(form, "uxGoodOfFit").Text), 9);
            form.Close();
        }

        [Fact]
        public void NextWithNoFieldStaysOnTheFirstPage()
        {
            var map = new Map();
            map.Layers.Add(Samples.Grid());
            Interpolators form = Open(map, 0, 0, 0);

            // Without a field chosen, Next must not leave the first page.
            Next(form);

            Assert.Equal(0, Page(form));
            form.Close();
        }
    }
}
