using System;
using System.Collections.Generic;
using System.Linq;
using DotSpatial.Data;
using DotSpatial.Topology;

namespace MapWinPlugin
{
    /// <summary>
    /// The samples of a point layer: each feature's first coordinate with the value of column
    /// idField, and the extent of their positions and of their values.
    /// </summary>
    public class DataSourceInterpolators
    {
        public string method;
        public int npoints;
        public List<Kpoint> Kpoints = new List<Kpoint>();
        /// <summary>minX, minY, maxX, maxY of the samples.</summary>
        public double[] extent;
        /// <summary>minZ, maxZ of the samples.</summary>
        public double[] extentZ;

        public DataSourceInterpolators(IFeatureSet shapeLayer, int idField)
        {
            foreach (Feature feature in shapeLayer.Features)
            {
                Coordinate c = feature.Coordinates[0];
                Kpoints.Add(new Kpoint(c.X, c.Y, Convert.ToDouble(feature.DataRow[idField]), Kpoints.Count));
            }
            npoints = Kpoints.Count;
            extent = new[] { Kpoints.Min(p => p.X), Kpoints.Min(p => p.Y), Kpoints.Max(p => p.X), Kpoints.Max(p => p.Y) };
            extentZ = new[] { Kpoints.Min(p => p.Z), Kpoints.Max(p => p.Z) };
        }

        public int NumPoints
        {
            get { return npoints; }
        }
    }
}
