using DotSpatial.Data;

namespace MapWinPlugin
{
    /// <summary>
    /// Universal kriging with a drift linear in x and y.
    /// </summary>
    public class UniversalKriging : Kriging
    {
        public UniversalKriging(IFeatureSet shapeLayer, int idField)
            : base(shapeLayer, idField)
        {
            method = "Universal Kriging";
        }

        protected override double[] Drift(double dx, double dy)
        {
            return new[] { 1.0, dx, dy };
        }
    }
}
