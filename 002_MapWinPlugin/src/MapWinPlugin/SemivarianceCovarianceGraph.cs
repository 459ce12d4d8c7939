/*
 * Plots a semivariogram on a ZedGraph control. Graph clears every curve and draws the lag points
 * from Spatial as red dots with no line. DrawCurve then adds or replaces a blue curve labelled
 * Model, sampled from an IKrigingModel. Graph wipes the whole curve list, model curve included, so
 * DrawCurve has to run after it. Both methods finish by rescaling the axes and invalidating the
 * control.
 */
using System.Drawing;
using ZedGraph;

namespace MapWinPlugin
{
    /// <summary>
    /// Draws the lag points of a semivariogram and the model curve on a ZedGraph control.
    /// </summary>
    public class SemivarianceCovarianceGraph
    {
        private readonly ZedGraphControl zedGraph;

        public SemivarianceCovarianceGraph(ZedGraphControl zedGraph, SpatialContinuity spatial)
        {
            this.zedGraph = zedGraph;
            Spatial = spatial;
        }

        public SpatialContinuity Spatial { get; set; }

        public void Graph()
        {
            GraphPane pane = zedGraph.GraphPane;
            pane.CurveList.Clear();
            pane.Title.Text = "Semivariogram";
            pane.XAxis.Title.Text = "Distance";
            pane.YAxis.Title.Text = "Semivariance";
            LineItem points = pane.AddCurve("Semivariance", Spatial.LagDistances.ToArray(), Spatial.LagSemivariances.ToArray(), Color.Red, SymbolType.Circle);
            points.Line.IsVisible = false;
            points.Symbol.Fill = new Fill(Color.Red);
            zedGraph.AxisChange();
            zedGraph.Invalidate();
        }

        /// <summary>
        /// Replaces the model curve: 50 points out to the last lag.
        /// </summary>
        public void DrawCurve(IKrigingModel model)
        {
            GraphPane pane = zedGraph.GraphPane;
            // Only curves labelled Model are removed, so the red lag points stay and repeated
            // calls never stack model curves.
            pane.CurveList.RemoveAll(c => c.Label.Text == "Model");
            double[] x = new double[50], y = new double[50];
            for (int i = 0; i < 50; i++)
            {
                // Dividing by 49 rather than 50 makes i = 49 land on NumberOfLags * LagSize, the
                // end of the last lag. For example, with 12 lags of 10 the last x is 120 * 49 / 49
                // = 120, and the first x is always 0.
                x[i] = Spatial.NumberOfLags * Spatial.LagSize * i / 49;
                y[i] = model.GetValue(x[i]);
            }
            pane.AddCurve("Model", x, y, Color.Blue, SymbolType.None);
            zedGraph.AxisChange();
            zedGraph.Invalidate();
        }
    }
}
