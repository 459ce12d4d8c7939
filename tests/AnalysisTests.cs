/*
 * Runs the MapWinPlugin analysis steps on small sample layers and checks their results. The steps
 * are choosing and detrending a field, binning pair semivariances into lags and a surface,
 * filtering pairs by direction, fitting a default model and filling a ZedGraph pane. Each test
 * builds its own data from Samples, so no state passes between tests. Expected numbers in the
 * continuity tests are worked by hand from half the squared value difference of each pair.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Topology;
using MapWinPlugin;
using Xunit;
using ZedGraph;

namespace Tests
{
    public class AnalysisTests
    {
        [Fact]
        public void ConfigurationMethodListsPointLayersAndNumericFieldsAndRemovesTheTrend()
        {
            // The Label column is text, so the expected field list, Samples.Columns, leaves it out
            // even though it is now in the table.
            FeatureSet samples = Samples.Grid();
            samples.DataTable.Columns.Add("Label", typeof(string));
            // A line layer is added first and must be skipped: only the point layer named samples
            // appears in the layer list.
            var lines = new FeatureSet(FeatureType.Line) { Name = "roads" };
            lines.AddFeature(new LineString(new[] { new Coordinate(0, 0), new Coordinate(5, 5) }));
            var map = new Map();
            map.Layers.Add(lines);
            map.Layers.Add(samples);
            var layers = new ComboBox();
            var fields = new ComboBox();
            var transformation = new ComboBox { Items = { "None", "Log" }, SelectedIndex = 0 };
            // Index 2 selects the First order entry.
            var trend = new ComboBox { Items = { "None", "Constant", "First order" }, SelectedIndex = 2 };

            var env = new ConfigurationMethod(map, new ListBox(), new ListBox(), layers, fields, transformation, trend);

            Assert.Equal(new object[] { "samples" }, layers.Items.Cast<object>());
            Assert.Equal(Samples.Columns, fields.Items.Cast<string>());
            // No field is chosen until a field index is set, yet Data already exists.
            Assert.Null(env.Field);
            Assert.NotNull(env.Data);
            fields.SelectedIndex = 0;
            Assert.True(env.Load());
            // The fit is rebuilt from the loaded data with the same mean, so Used can be checked
            // as Measured minus the trend at each point's own coordinate.
            var fit = new Trend(env.Data, 0, env.Trend - 1, env.MeanValue);
            env.RemoveTrend(0, fit);
            foreach (Feature feature in env.Data.Features)
                Assert.Equal((double)feature.DataRow["Measured"] - fit.Interpolate(feature.Coordinates[0].X, feature.Coordinates[0].Y, true)[0], (double)feature.DataRow["Used"], 9);
            // MeanValue matches the first column of an untouched grid, so it is the mean taken
            // before the trend was removed.
            Assert.Equal(Samples.Grid().Features.Average(f => (double)f.DataRow[0]), env.MeanValue, 9);
        }

        [Fact]
        public void LogOfANonPositiveValueDoesNotLoad()
        {
            var map = new Map();
            // Triples are x, y and value; the middle point has value 0, which has no logarithm.
            map.Layers.Add(Samples.Points(0, 0, 1, 5, 5, 0, 9, 1, 2));
            var fields = new ComboBox();
            var env = new ConfigurationMethod(map, new ListBox(), new ListBox(), new ComboBox(), fields, new ComboBox { Items = { "None", "Log" }, SelectedIndex = 1 }, new ComboBox());
            fields.SelectedIndex = 0;

            // Loading fails, yet all three features are kept rather than the bad one being
            // dropped.
            Assert.False(env.Load());
            Assert.Equal(3, env.Data.Features.Count);
        }

        [Fact]
        public void SpatialContinuityAveragesEachLagAndRaisesChangedLagParameter()
        {
            // Pairs 3 apart (semivariance 2), 4 apart (18) and 5 apart (8).
            var spatial = new SpatialContinuity(new SimpleKriging(Samples.Points(0, 0, 0, 3, 0, 2, 0, 4, 6), 6));
            int raised = 0;
            spatial.ChangedLagParameter += (sender, e) => raised++;

            // The expected values fit two lags of width 3 centred on 3 and 6, each with half-width
            // 1.5. Pairs 3 and 4 apart share the first lag, averaging distance 3.5 and
            // semivariance (2 + 18) / 2 = 10. The pair 5 apart fills the second.
            spatial.ChangeLags(2, 3, 1.5);
            Assert.Equal(new[] { 3.5, 5 }, spatial.LagDistances);
            Assert.Equal(new[] { 10.0, 8 }, spatial.LagSemivariances);
            // Setting the count raises the event a second time and keeps only the first lag.
            spatial.NumberOfLags = 1;

            Assert.Equal(2, raised);
            Assert.Equal(new[] { 3.5 }, spatial.LagDistances);
        }

        [Fact]
        public void SemivariogramSurfaceIsSymmetricAboutTheOrigin()
        {
            var spatial = new SpatialContinuity(new SimpleKriging(Samples.Grid(), 6));

            IRaster surface = spatial.Surface(System.IO.Path.GetTempFileName());

            // The surface has one cell for every lag offset from -n to n on each axis. The centre
            // cell, offset zero, has no pairs and stays NaN.
            int n = spatial.NumberOfLags;
            Assert.Equal(2 * n + 1, surface.NumRows);
            Assert.True(double.IsNaN(surface.Value[n, n]));
            // Each pair counts in both directions with the same semivariance, so every cell must
            // equal its mirror through the centre.
            for (int row = 0; row <= 2 * n; row++)
                for (int col = 0; col <= 2 * n; col++)
                    Assert.Equal(surface.Value[row, col], surface.Value[2 * n - row, 2 * n - col]);
            // The statistic's maximum is taken over the filled cells only.
            Assert.Equal(surface.Value.Cast<double>().Where(v => !double.IsNaN(v)).Max(), spatial.SemivarianceStatistic.Max);
        }

        [Fact]
        public void AnisotropyKeepsOnlyPairsInItsDirection()
        {
            // East pair: semivariance 50; north pair: 5000; the diagonal pair is in neither direction.
            var spatial = new SpatialContinuity(new SimpleKriging(Samples.Points(0, 0, 0, 10, 0, 10, 0, 10, 100), 6));
            // One lag of width 10 and half-width 5 holds pairs 10 and about 14.1 apart, so only
            // the direction decides which pair counts.
            spatial.ChangeLags(1, 10, 5);
            var anisotropy = new AnisotropyValues(spatial);
            int raised = 0;
            anisotropy.ChangedAnisotropyParameter += (sender, e) => raised++;

            // Azimuth 90 keeps the east pair, (10 - 0)² / 2 = 50. Setting Azimuth to 180 then
            // keeps the north pair, 100² / 2 = 5000.
            anisotropy.ChangeDirection(90, 10, 100);
            Assert.Equal(new[] { 50.0 }, anisotropy.LagSemivariances);
            anisotropy.Azimuth = 180;
            Assert.Equal(new[] { 5000.0 }, anisotropy.LagSemivariances);
            // The clone changes on its own: the original keeps 5000 while the copy gives 50, and
            // raised stays 2, so the copy's change never reaches the original's handler.
            var copy = (AnisotropyValues)anisotropy.Clone();
            copy.Azimuth = 90;

            Assert.Equal(2, raised);
            Assert.Equal(new[] { 5000.0 }, anisotropy.LagSemivariances);
            Assert.Equal(new[] { 50.0 }, copy.LagSemivariances);
        }

        [Fact]
        public void DefaultModelRisesToTheEmpiricalSill()
        {
            var spatial = new SpatialContinuity(new SimpleKriging(Samples.Grid(), 6));
            var theoretical = new TheoreticalModel(spatial);

            // GetFunctionDefault also stores the model it returns in KrigingModel.
            IKrigingModel model = theoretical.GetFunctionDefault();

            // The sill is the largest empirical lag semivariance. The model starts at 0, is still
            // below the sill at half the range, reaches it at the range and stays there far
            // beyond.
            double sill = spatial.LagSemivariances.Max();
            Assert.Same(model, theoretical.KrigingModel);
            Assert.Equal(0, model.GetValue(0));
            Assert.Equal(sill, model.GetValue(model.Range), 9);
            Assert.Equal(sill, model.GetValue(1e9), 9);
            Assert.True(model.GetValue(model.Range / 2) < sill);
        }

        [Fact]
        public void GraphsHoldTheirPointsAndCurves()
        {
            var spatial = new SpatialContinuity(new SimpleKriging(Samples.Grid(), 6));
            var zed = new ZedGraphControl();
            var semivariogram = new SemivarianceCovarianceGraph(zed, spatial);

            semivariogram.Graph();
            semivariogram.DrawCurve(new TheoreticalModel(spatial).GetFunctionDefault());
            // Drawing a model twice still leaves two curves, the lag points and one 50-point model
            // curve, so a new model curve replaces the old one.
            semivariogram.DrawCurve(new TheoreticalModel(spatial).GetFunctionDefault());

            Assert.Equal(2, zed.GraphPane.CurveList.Count);
            Assert.Equal(spatial.LagDistances.Count, zed.GraphPane.CurveList[0].Points.Count);
            Assert.Equal(50, zed.GraphPane.CurveList[1].Points.Count);

            // Each inner array is one series of three values; DrawPoints is given indexes 0 and 1
            // to pick them.
            var check = new CrossValidationCheck(zed, new[] { new[] { 1.0, 2, 3 }, new[] { 1.5, 2, 2.5 } }.ToList());
            check.DrawPoints("Measured", "Predicted", "Cross Validation", 0, 1);
            check.GuideLine(3);
            // The expected 2.5 matches 0.5 × 3 + 1, the line's value at x = 3.
            check.RegressionLine(3, 0.5, 1);

            // Only three curves remain, so DrawPoints starts the pane afresh and drops the
            // semivariogram curves.
            Assert.Equal(new[] { 3, 2, 2 }, zed.GraphPane.CurveList.Select(c => c.Points.Count));
            Assert.Equal(2.5, zed.GraphPane.CurveList[2].Points[1].Y);
        }
    }
}
