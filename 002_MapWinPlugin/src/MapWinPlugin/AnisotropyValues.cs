/*
 * Limits the semivariogram to pairs lying along one direction and recomputes whenever that
 * direction changes. Every change, whether through a property or ChangeDirection, stores all three
 * values, runs Calculate and only then raises ChangedAnisotropyParameter. ZoneSearch draws the
 * accepted region as polygons.
 */
using System;
using System.Collections.Generic;
using DotSpatial.Data;
using DotSpatial.Topology;

namespace MapWinPlugin
{
    /// <summary>
    /// The semivariogram in one direction: only pairs whose separation lies within Tolerance
    /// degrees of Azimuth (either way) and within Bandwidth of that axis count in the lags.
    /// </summary>
    public class AnisotropyValues : SpatialContinuity
    {
        private double azimuth = 0;
        private double tolerance = 45;
        private double bandwidth;

        public event EventHandler ChangedAnisotropyParameter;

        public AnisotropyValues(SpatialContinuity spatial)
            : base(spatial)
        {
            // Bandwidth starts at three lags wide and is set before Calculate, since Accept reads
            // it.
            bandwidth = 3 * LagSize;
            Calculate();
        }

        public double Azimuth
        {
            get { return azimuth; }
            set { ChangeDirection(value, tolerance, bandwidth); }
        }

        public double Tolerance
        {
            get { return tolerance; }
            set { ChangeDirection(azimuth, value, bandwidth); }
        }

        public double Bandwidth
        {
            get { return bandwidth; }
            set { ChangeDirection(azimuth, tolerance, value); }
        }

        public void ChangeDirection(double az, double angleTolerance, double width)
        {
            azimuth = az;
            tolerance = angleTolerance;
            bandwidth = width;
            Calculate();
            ChangedAnisotropyParameter?.Invoke(this, EventArgs.Empty);
        }

        protected override bool Accept(double dx, double dy)
        {
            double az = Utils.ToRad(azimuth);
            // Taking the difference modulo π folds opposite directions together. With azimuth 0,
            // dx = dy = −1 gives |−3π/4| = 3π/4, and min(d, π − d) turns that into π/4, the same
            // as for dx = dy = 1.
            double difference = Math.Abs(Math.Atan2(dx, dy) - az) % Math.PI;
            difference = Math.Min(difference, Math.PI - difference);
            // The 1e-12 keeps pairs lying exactly on the tolerance edge. The second test is the
            // distance across the axis, e.g. |1·cos 0 − 1·sin 0| = 1 for dx = dy = 1.
            return difference <= Utils.ToRad(tolerance) + 1e-12 && Math.Abs(dx * Math.Cos(az) - dy * Math.Sin(az)) <= bandwidth;
        }

        /// <summary>
        /// The lag vectors that count, both ways along the azimuth out to the last lag.
        /// </summary>
        public IFeatureSet ZoneSearch()
        {
            double reach = NumberOfLags * LagSize;
            // The cap below 90 keeps the tangent finite. At tolerance 0 the slope is 0, bandwidth
            // / 0 is infinity, and corner falls back to reach.
            double slope = Math.Tan(Utils.ToRad(Math.Min(tolerance, 89.999)));
            double corner = Math.Min(reach, bandwidth / slope);
            FeatureSet zone = new FeatureSet(FeatureType.Polygon);
            foreach (double side in new[] { 0.0, Math.PI })
            {
                double az = Utils.ToRad(azimuth) + side;
                // Points are (along, across). With tolerance 45, bandwidth 30 and reach 100 the
                // ring is (0,0), (30,30), (100,30), (100,−30), (30,−30) and back to (0,0).
                var local = new[] { new[] { 0.0, 0 }, new[] { corner, corner * slope }, new[] { reach, Math.Min(bandwidth, reach * slope) },
                    new[] { reach, -Math.Min(bandwidth, reach * slope) }, new[] { corner, -corner * slope }, new[] { 0.0, 0 } };
                List<Coordinate> ring = new List<Coordinate>();
                foreach (double[] p in local)
                    ring.Add(new Coordinate(p[0] * Math.Sin(az) + p[1] * Math.Cos(az), p[0] * Math.Cos(az) - p[1] * Math.Sin(az)));
                zone.AddFeature(new Polygon(new LinearRing(ring)));
            }
            return zone;
        }

        public override object Clone()
        {
            AnisotropyValues copy = (AnisotropyValues)base.Clone();
            // The copy starts with no handlers, so changing it notifies none of the original's
            // listeners.
            copy.ChangedAnisotropyParameter = null;
            return copy;
        }
    }
}
