using System.Collections.Generic;
using DotSpatial.Data;
using Statistics;

namespace MapWinPlugin
{
    /// <summary>
    /// Ordinary kriging: the weights of the neighbours sum to one, through a Lagrange multiplier.
    /// Subclasses add drift terms to that constraint.
    /// </summary>
    public class Kriging : SimpleKriging
    {
        public Kriging(IFeatureSet shapeLayer, int idField)
            : base(shapeLayer, idField)
        {
            method = "Ordinary Kriging";
        }

        /// <summary>
        /// The drift terms at an offset from the target, in units of the largest sample distance;
        /// the weights reproduce each of them at the target.
        /// </summary>
        protected virtual double[] Drift(double dx, double dy)
        {
            return new[] { 1.0 };
        }

        public override double[] Interpolate(double x, double y, bool include)
        {
            List<Kpoint> cpoints;
            Search.ListPointAvailables(out cpoints, x, y, include);

            int n = cpoints.Count;
            double[] atTarget = Drift(0, 0);
            int m = atTarget.Length;
            double scale = MaxDistance > 0 ? MaxDistance : 1;
            double[,] system = new double[n + m, n + m];
            double[] vector = new double[n + m];

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                    system[i, j] = KrigingModel.GetValue(Utils.GetDistance(cpoints[i], cpoints[j]));
                double[] drift = Drift((cpoints[i].X - x) / scale, (cpoints[i].Y - y) / scale);
                for (int k = 0; k < m; k++)
                    system[i, n + k] = system[n + k, i] = drift[k];
                vector[i] = KrigingModel.GetValue(Utils.GetDistance(x, y, cpoints[i]));
            }
            atTarget.CopyTo(vector, n);

            double[,] inverse;
            try
            {
                inverse = Matrix.ToDoubleArray(Matrix.FromDoubleArray(system).Invert());
            }
            catch
            {
                return new[] { double.NaN, double.NaN };
            }

            double zpred = 0;
            double variance = 0;
            for (int i = 0; i < n + m; i++)
            {
                double weight = 0;
                for (int j = 0; j < n + m; j++)
                    weight += inverse[i, j] * vector[j];
                if (i < n)
                    zpred += weight * cpoints[i].Z;
                variance += weight * vector[i];
            }

            // Rounding can leave a variance of zero slightly negative.
            return new[] { zpred, System.Math.Sqrt(System.Math.Max(variance, 0)) };
        }
    }
}
