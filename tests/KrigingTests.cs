/*
 * Checks the kriging classes (simple, ordinary and universal), the first-order trend, the
 * neighbour search, lag binning, grid output and cross-validation tables on small sample sets with
 * known answers. Create gives every method the same linear model, so expected errors and far-field
 * values follow from C0 0, C1 10 and Range 40. Samples.Points takes flat x, y, value triples.
 * Interpolate returns the estimate at index 0 and its error at index 1. Its last argument, when
 * false, leaves out the sample at the target, and the cross-validation tests rely on that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DotSpatial.Data;
using MapWinPlugin;
using Xunit;

namespace Tests
{
    public class KrigingTests
    {
        static IKriging Create(string method, IFeatureSet data)
        {
            // Any name other than the two listed falls back to simple kriging.
            IKriging kriging = method == "Ordinary Kriging" ? new Kriging(data, 6)
                : method == "Universal Kriging" ? new UniversalKriging(data, 6)
                : (IKriging)new SimpleKriging(data, 6);
            // Beyond Range 40 this model stays at C0 + C1 = 10, which is the source of the
            // far-field error √10 below.
            kriging.SetKrigingModel(new ModelLineal { C0 = 0, C1 = 10, Range = 40 });
            return kriging;
        }

        [Theory]
        [InlineData("Simple Kriging")]
        [InlineData("Ordinary Kriging")]
        [InlineData("Universal Kriging")]
        public void KrigingGivesTheSampleAtASampleAndAValueBetweenNeighboursElsewhere(string method)
        {
            IKriging kriging = Create(method, Samples.Grid());

            // (10, 20) is a sample location, so the estimate must reproduce its value 10 with zero
            // error. (15, 15) lies between samples, so its estimate must stay within the values of
            // the five neighbours picked for it.
            double[] atSample = kriging.Interpolate(10, 20, true);
            double[] between = kriging.Interpolate(15, 15, true);
            // SelectedPoints reflects the latest Interpolate call, here the one at (15, 15).
            List<Kpoint> neighbours = kriging.GetSearch().SelectedPoints;

            Assert.Equal(10, atSample[0], 9);
            Assert.Equal(0, atSample[1], 6);
            Assert.Equal(5, neighbours.Count);
            Assert.InRange(between[0], neighbours.Min(p => p.Z), neighbours.Max(p => p.Z));
            Assert.InRange(between[1], 0.1, 10);
        }

        [Fact]
        public void SimpleKrigingBeyondTheRangeGivesTheMeanOfTheSamplesAndTheSill()
        {
            IKriging kriging = Create("Simple Kriging", Samples.Grid());

            // At (200, 200) every sample lies beyond range 40, so no sample carries weight. The
            // estimate falls back to the mean, 142 / 16 over the grid's 16 samples, and the error
            // becomes √10, the root of the model's total.
            double[] far = kriging.Interpolate(200, 200, true);

            Assert.Equal(142 / 16.0, far[0], 9);
            Assert.Equal(Math.Sqrt(10), far[1], 9);
        }

        [Fact]
        public void OrdinaryKrigingWeightsSumToOne()
        {
            // All five samples have value 7, so estimates at (3, 4) and (12, 10) equal 7 only if
            // the weights add up to one.
            IKriging kriging = Create("Ordinary Kriging", Samples.Points(0, 0, 7, 13, 2, 7, 4, 11, 7, 9, 9, 7, 1, 6, 7));

            Assert.Equal(7, kriging.Interpolate(3, 4, true)[0], 9);
            Assert.Equal(7, kriging.Interpolate(12, 10, true)[0], 9);
        }

        [Fact]
        public void UniversalKrigingReproducesALinearDrift()
        {
            // The six samples lie on the plane 100 + 3x - 2y, so a linear drift must give 100 + 21
            // - 10 = 111 at (7, 5).
            Func<double, double, double> plane = (x, y) => 100 + 3 * x - 2 * y;
            double[] xy = { 0, 0, 13, 2, 4, 11, 9, 9, 1, 6, 20, 15 };
            IKriging kriging = Create("Universal Kriging", Samples.Points(Enumerable.Range(0, 6).SelectMany(i => new[] { xy[2 * i], xy[2 * i + 1], plane(xy[2 * i], xy[2 * i + 1]) }).ToArray()));

            Assert.Equal(plane(7, 5), kriging.Interpolate(7, 5, true)[0], 6);
        }

        [Fact]
        public void FirstOrderTrendRecoversAPlaneAndCrossValidatesToZero()
        {
            Func<double, double, double> plane = (x, y) => 2 + 0.5 * x - 0.25 * y;
            double[] xy = { 0, 0, 13, 2, 4, 11, 9, 9, 1, 6, 20, 15 };
            // The six samples lie exactly on 2 + 0.5x - 0.25y, which gives 4.25 at (7, 5).
            var trend = new Trend(Samples.Points(Enumerable.Range(0, 6).SelectMany(i => new[] { xy[2 * i], xy[2 * i + 1], plane(xy[2 * i], xy[2 * i + 1]) }).ToArray()), 6, 1);

            Assert.Equal(plane(7, 5), trend.Interpolate(7, 5, true)[0], 9);
            // Leaving any one point out still leaves five points on the plane, so every statistic
            // is 0. Repeating the interpolation afterwards checks that cross-validation left the
            // fit unchanged.
            Assert.All(trend.CrossValidation(), statistic => Assert.Equal(0, statistic, 9));
            Assert.Equal(plane(7, 5), trend.Interpolate(7, 5, true)[0], 9);
        }

        [Fact]
        public void CrossValidationLeavesEachPointOut()
        {
            var kriging = (SimpleKriging)Create("Simple Kriging", Samples.Grid());
            // Residuals are built by hand from leave-one-out estimates, calling Interpolate with
            // false at each sample, so the statistics can be checked against them.
            var residuals = kriging.Kpoints.Select(p => kriging.Interpolate(p.X, p.Y, false)).Zip(kriging.Kpoints, (r, p) => (r: r[0] - p.Z, error: r[1])).ToList();

            double[] statistics = kriging.CrossValidation();

            // The five statistics are, in order: the root mean square residual, the mean residual,
            // the root of the mean error term, the mean of residual over error, and the root mean
            // square of that ratio. The first being above 0.1 shows the residuals are not all
            // zero.
            Assert.Equal(5, statistics.Length);
            Assert.True(statistics[0] > 0.1);
            Assert.Equal(Math.Sqrt(residuals.Average(e => e.r * e.r)), statistics[0], 9);
            Assert.Equal(residuals.Average(e => e.r), statistics[1], 9);
            Assert.Equal(Math.Sqrt(residuals.Average(e => e.error)), statistics[2], 9);
            Assert.Equal(residuals.Average(e => e.r / e.error), statistics[3], 9);
            Assert.Equal(Math.Sqrt(residuals.Average(e => e.r / e.error * (e.r / e.error))), statistics[4], 9);
        }

        [Fact]
        public void SearchKeepsMaxNInsideTheEllipseAndTakesSectorsInTurn()
        {
            // Target (0, 0); ellipse with its major radius 15 to the north, minor radius 5.
            var search = new SearchData(new[] { (0, 0), (0, 1), (0, 2), (0, 4), (0, -5), (-4, 1), (8, 0) }
                .Select((p, i) => new Kpoint(p.Item1, p.Item2, i, i)).ToList()) { MaxN = 3 };
            // Point i is at the i-th pair and carries value i and ID i. With radius 5 east-west
            // and 15 north-south, (8, 0) lies outside. (-4, 1) lies inside, since (4/5)² + (1/15)²
            // < 1.
            search.SetAniso(0, 5, 15);

            // Passing false leaves out point 0, which sits on the target, so the nearest three are
            // points 1, 2 and 3, at distances 1, 2 and 4.
            search.ListPointAvailables(out List<Kpoint> nearest, 0, 0, false);
            // Under type 4 the expected IDs 1, 4 and 5 take one point each from the north, the
            // south and the west, instead of the three nearest.
            search.Type = 4;
            search.ListPointAvailables(out List<Kpoint> bySector, 0, 0, false);
            // With the target included, point 0 at distance 0 takes the place of point 1 as the
            // northern pick.
            search.ListPointAvailables(out List<Kpoint> withTarget, 0, 0, true);

            Assert.Equal(new[] { 1, 2, 3 }, nearest.Select(p => p.ID));
            Assert.Equal(new[] { 1, 4, 5 }, bySector.Select(p => p.ID));
            Assert.Equal(new[] { 0, 4, 5 }, withTarget.Select(p => p.ID));
            // The list handed out is the same object that SelectedPoints holds.
            Assert.Same(withTarget, search.SelectedPoints);
        }

        [Fact]
        public void SurfaceAndSurfaceErrorWriteTheInterpolatedGrid()
        {
            IKriging kriging = Create("Ordinary Kriging", Samples.Grid());
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);

            // An extent of 30 by 20 at cell size 10 gives 3 columns and 2 rows. Cell centres run x
            // = 5, 15, 25, with y = 15 for the top row and 5 for the bottom.
            IRaster surface = kriging.Surface(new Extent(0, 0, 30, 20), 10, null, -32768, Path.Combine(folder, "k.bgd"));
            kriging.SurfaceError(new Extent(0, 0, 30, 20), 10, null, -32768, Path.Combine(folder, "k_error.bgd"));

            Assert.Equal(2, surface.NumRows);
            Assert.Equal(3, surface.NumColumns);
            // Each text grid has six header lines starting with ncols, then one line per row from
            // the top. The first file holds estimates and the second holds errors.
            foreach (var (file, element) in new[] { ("k.bgd", 0), ("k_error.bgd", 1) })
            {
                string[] lines = File.ReadAllLines(Path.Combine(folder, file));
                Assert.Equal("ncols 3", lines[0]);
                for (int row = 0; row < 2; row++)
                {
                    // Parsing with the invariant culture keeps the result independent of the
                    // machine's culture.
                    double[] cells = lines[6 + row].Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                    for (int col = 0; col < 3; col++)
                        Assert.Equal(kriging.Interpolate(5 + 10 * col, 15 - 10 * row, true)[element], cells[col], 9);
                }
            }
        }

        [Fact]
        public void CrossValidationTableAndRegression()
        {
            FeatureSet data = Samples.Grid();
            IKriging kriging = Create("Ordinary Kriging", data);
            var calc = new CalculateErrorsCrossValidation(data, new CheckDataInput());

            // The first feature, at (0, 0), has measured value 3, so its Error is the left-out
            // estimate minus 3. The second returned set has one entry per sample, 16 in all.
            List<double[]> sets = calc.UpdatePredictedTable(kriging, 0, "None");

            Feature first = data.Features[0];
            double[] leftOut = kriging.Interpolate(0, 0, false);
            Assert.Equal(leftOut[0], (double)first.DataRow["Predicted"], 9);
            Assert.Equal(leftOut[0] - 3, (double)first.DataRow["Error"], 9);
            Assert.Equal(leftOut[1], (double)first.DataRow["StdError"], 9);
            Assert.Equal(16, sets[1].Length);

            Action errorIsPredictedLessMeasured = () => Assert.All(data.Features, feature =>
                Assert.Equal((double)feature.DataRow["Predicted"] - (double)feature.DataRow["Measured"], (double)feature.DataRow["Error"], 9));
            // With Log, Predicted becomes exp(estimate + 3) when the second argument is 1 and
            // exp(estimate) when it is 0. In both cases Error stays Predicted minus Measured.
            calc.UpdatePredictedTable(kriging, 1, "Log");
            Assert.Equal(Math.Exp(leftOut[0] + 3), (double)first.DataRow["Predicted"], 6);
            errorIsPredictedLessMeasured();
            calc.UpdatePredictedTable(kriging, 0, "Log");
            Assert.Equal(Math.Exp(leftOut[0]), (double)first.DataRow["Predicted"], 6);
            errorIsPredictedLessMeasured();

            // A point with no neighbour in the search has no prediction; the points after it still do.
            FeatureSet apart = Samples.Points(0, 0, 1, 100, 100, 2, 100.5, 100, 3, 100, 100.5, 4);
            var isolated = new SimpleKriging(apart, 6);
            // MinN 0 lets a point with no neighbour through. A circle of radius 1 leaves (0, 0)
            // alone while the three points near (100, 100) see each other, and the returned set
            // holds 2, 3 and 4, the measured values of those three.
            isolated.Search.MinN = 0;
            isolated.Search.SetAniso(0, 1, 1);
            Assert.Equal(new[] { 2.0, 3, 4 }, new CalculateErrorsCrossValidation(apart, new CheckDataInput()).UpdatePredictedTableDeterministics(isolated, 0, "None")[0]);

            // Used is set to exactly twice Measured, so the regression gives slope 2, intercept 0
            // and 1 for the perfect fit.
            foreach (Feature feature in data.Features)
                feature.DataRow["Used"] = 2 * (double)feature.DataRow["Measured"];
            Assert.Equal(new[] { 2.0, 0, 1 }, calc.CrossValidationRegression("Measured", "Used").Select(v => Math.Round(v, 9)));
        }

        [Fact]
        public void CalculateLagsPutsAPairOnABoundaryIntoTheNextBin()
        {
            // The pairs lie 10 apart (semivariance (2 - 0)² / 2 = 2), 25 apart (8) and 15 apart
            // (2).
            var kriging = new SimpleKriging(Samples.Points(0, 0, 0, 10, 0, 2, 25, 0, 4), 6);

            // With lag size 10 and 3 lags, the pair exactly 10 apart goes into the second bin with
            // the pair 15 apart, averaging distance 12.5 and semivariance 2. The empty first bin
            // is left out, and the pair 25 apart forms the last bin.
            kriging.CalculateLags(10, 3, out ArrayList distances, out ArrayList semivariances);

            Assert.Equal(new object[] { 12.5, 25.0 }, distances.ToArray());
            Assert.Equal(new object[] { 2.0, 8.0 }, semivariances.ToArray());
        }
    }
}
