using System;
using System.Collections.Generic;
using System.Linq;
using DotSpatial.Data;
using DotSpatial.Topology;

namespace MapWinPlugin
{
    /// <summary>
    /// The lag tolerance: a pair belongs to lag k when its distance is within tolerance of k times
    /// the lag size.
    /// </summary>
    public class Lag
    {
        public double tolerance;
    }

    public class ValueRange
    {
        public double Max;
    }

    /// <summary>
    /// The empirical semivariogram of the samples: for each lag the mean distance and mean
    /// semivariance of its pairs, and the semivariogram surface, the mean semivariance of the pairs
    /// over a grid of lag vectors centred on the origin.
    /// </summary>
    public class SpatialContinuity : ICloneable
    {
        protected readonly DataSourceInterpolators data;
        private int numberOfLags = 12;
        private double lagSize;
        private double[,] surface;

        public event EventHandler ChangedLagParameter;

        public SpatialContinuity(DataSourceInterpolators data)
        {
            this.data = data;
            double maxDistance = 0;
            foreach (Kpoint p in data.Kpoints)
                foreach (Kpoint q in data.Kpoints)
                    maxDistance = Math.Max(maxDistance, Utils.GetDistance(p, q));
            lagSize = maxDistance / 2 / numberOfLags;
            LagValue = new Lag { tolerance = lagSize / 2 };
            Calculate();
        }

        /// <summary>
        /// The lags of spatial without their values: the subclass calculates them once its own
        /// settings are in place.
        /// </summary>
        protected SpatialContinuity(SpatialContinuity spatial)
        {
            data = spatial.data;
            numberOfLags = spatial.numberOfLags;
            lagSize = spatial.lagSize;
            LagValue = new Lag { tolerance = spatial.LagValue.tolerance };
        }

        public Lag LagValue { get; private set; }
        public List<double> LagDistances { get; private set; }
        public List<double> LagSemivariances { get; private set; }
        public ValueRange SemivarianceStatistic { get; private set; }

        public int NumberOfLags
        {
            get { return numberOfLags; }
            set { ChangeLags(value, lagSize, LagValue.tolerance); }
        }

        public double LagSize
        {
            get { return lagSize; }
            set { ChangeLags(numberOfLags, value, LagValue.tolerance); }
        }

        public void ChangeLags(int number, double size, double tolerance)
        {
            numberOfLags = number;
            lagSize = size;
            LagValue = new Lag { tolerance = tolerance };
            Calculate();
            ChangedLagParameter?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Whether the pair with this separation vector counts in the lags.
        /// </summary>
        protected virtual bool Accept(double dx, double dy)
        {
            return true;
        }

        protected void Calculate()
        {
            int n = numberOfLags;
            double[] distance = new double[n + 1], semivariance = new double[n + 1], count = new double[n + 1];
            surface = new double[2 * n + 1, 2 * n + 1];
            double[,] cellCount = new double[2 * n + 1, 2 * n + 1];

            for (int i = 0; i < data.Kpoints.Count; i++)
            {
                for (int j = i + 1; j < data.Kpoints.Count; j++)
                {
                    Kpoint p = data.Kpoints[i], q = data.Kpoints[j];
                    double d = Utils.GetDistance(p, q), g = Utils.GetSemivariance(p, q);
                    double dx = q.X - p.X, dy = q.Y - p.Y;
                    if (Accept(dx, dy))
                    {
                        for (int k = 1; k <= n; k++)
                        {
                            if (Math.Abs(d - k * lagSize) <= LagValue.tolerance)
                            {
                                distance[k] += d;
                                semivariance[k] += g;
                                count[k] += 1;
                            }
                        }
                    }
                    foreach (int sign in new[] { 1, -1 })
                    {
                        int col = n + (int)Math.Round(sign * dx / lagSize), row = n - (int)Math.Round(sign * dy / lagSize);
                        if (col >= 0 && col <= 2 * n && row >= 0 && row <= 2 * n)
                        {
                            surface[row, col] += g;
                            cellCount[row, col] += 1;
                        }
                    }
                }
            }

            LagDistances = new List<double>();
            LagSemivariances = new List<double>();
            for (int k = 1; k <= n; k++)
            {
                if (count[k] > 0)
                {
                    LagDistances.Add(distance[k] / count[k]);
                    LagSemivariances.Add(semivariance[k] / count[k]);
                }
            }
            SemivarianceStatistic = new ValueRange { Max = 0 };
            for (int row = 0; row <= 2 * n; row++)
            {
                for (int col = 0; col <= 2 * n; col++)
                {
                    surface[row, col] = cellCount[row, col] > 0 ? surface[row, col] / cellCount[row, col] : double.NaN;
                    if (surface[row, col] > SemivarianceStatistic.Max)
                        SemivarianceStatistic.Max = surface[row, col];
                }
            }
        }

        /// <summary>
        /// Saves the semivariogram surface, one cell a lag vector; cells with no pair are NaN.
        /// </summary>
        public IRaster Surface(string path)
        {
            int n = numberOfLags;
            Raster raster = new Raster(path, 2 * n + 1, 2 * n + 1, -(n + 0.5) * lagSize, (n + 0.5) * lagSize, lagSize, -32768.0, null);
            Array.Copy(surface, raster.Value, surface.Length);
            raster.Save();
            raster.Close();
            return raster;
        }

        /// <summary>
        /// The ellipse of the model's range around the origin, the azimuth in degrees.
        /// </summary>
        public IFeatureSet InfluenceZone(double major, double minor, double az)
        {
            FeatureSet zone = new FeatureSet(FeatureType.Polygon);
            zone.AddFeature(Utils.DrawEllipse(new Kpoint(0, 0, 0, 0), major, minor, Utils.ToRad(az)));
            return zone;
        }

        /// <summary>
        /// As the model control holds it: an empty minor range is the major one, an empty azimuth 0.
        /// </summary>
        public IFeatureSet InfluenceZone(string major, string minor, string az)
        {
            double majorRange = Convert.ToDouble(major);
            return InfluenceZone(majorRange, minor == "" ? majorRange : Convert.ToDouble(minor), az == "" ? 0.0 : Convert.ToDouble(az));
        }

        /// <summary>
        /// A copy that raises no event of the original's subscribers.
        /// </summary>
        public virtual object Clone()
        {
            SpatialContinuity copy = (SpatialContinuity)MemberwiseClone();
            copy.ChangedLagParameter = null;
            copy.LagValue = new Lag { tolerance = LagValue.tolerance };
            return copy;
        }
    }
}
