/*
 * Plots one array of the shared list against another as a point cloud, then lets the caller add a
 * 1:1 line and a fitted line over it; every call redraws the control.
 */
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace MapWinPlugin
{
    /// <summary>
    /// Draws the cross-validation scatter of two of the sets (measured, predicted, error, standard
    /// error), the 1:1 guide line and the regression line on a ZedGraph control.
    /// </summary>
    public class CrossValidationCheck
    {
        private readonly ZedGraphControl zedGraph;
        private readonly List<double[]> sets;

        public CrossValidationCheck(ZedGraphControl zedGraph, List<double[]> sets)
        {
            this.zedGraph = zedGraph;
            this.sets = sets;
        }

        public void DrawPoints(string fieldX, string fieldY, string title, int indexX, int indexY)
        {
            GraphPane pane = zedGraph.GraphPane;
            // Clearing also removes any guide or regression line, so those must be added after
            // DrawPoints.
            pane.CurveList.Clear();
            pane.Title.Text = title;
            pane.XAxis.Title.Text = fieldX;
            pane.YAxis.Title.Text = fieldY;
            LineItem points = pane.AddCurve(fieldY, sets[indexX], sets[indexY], Color.Red, SymbolType.Circle);
            points.Line.IsVisible = false;
            Refresh();
        }

        public void GuideLine(double maxZ)
        {
            zedGraph.GraphPane.AddCurve("1:1", new[] { 0, maxZ }, new[] { 0, maxZ }, Color.Gray, SymbolType.None);
            Refresh();
        }

        public void RegressionLine(double maxZ, double slope, double intercept)
        {
            // Draws y = intercept + slope·x from x = 0 to maxZ. For example, slope 0.8, intercept
            // 2 and maxZ 10 give a line from (0, 2) to (10, 10).
            zedGraph.GraphPane.AddCurve("Regression", new[] { 0, maxZ }, new[] { intercept, intercept + slope * maxZ }, Color.Blue, SymbolType.None);
            Refresh();
        }

        private void Refresh()
        {
            // AxisChange rescales the axes to the new curves, and Invalidate then repaints.
            zedGraph.AxisChange();
            zedGraph.Invalidate();
        }
    }
}
