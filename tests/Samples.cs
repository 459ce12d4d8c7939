using System.Linq;
using DotSpatial.Data;
using DotSpatial.Topology;

namespace Tests
{
    /// <summary>Point layers built in the tests, with the columns of ConfigurationMethod.Data.</summary>
    static class Samples
    {
        public static readonly string[] Columns = { "Measured", "Transformed", "Trend", "Predicted", "Error", "StdError", "Used" };

        /// <summary>Each (x, y, z) becomes a point whose every column holds z.</summary>
        public static FeatureSet Points(params double[] xyz)
        {
            var set = new FeatureSet(FeatureType.Point) { Name = "samples" };
            foreach (string column in Columns)
                set.DataTable.Columns.Add(column, typeof(double));
            for (int i = 0; i < xyz.Length; i += 3)
            {
                Feature feature = set.AddFeature(new Point(xyz[i], xyz[i + 1]));
                foreach (string column in Columns)
                    feature.DataRow[column] = xyz[i + 2];
            }
            return set;
        }

        /// <summary>A 4 x 4 grid, 10 apart, of values with a trend and some spread.</summary>
        public static FeatureSet Grid()
        {
            double[] z = { 3, 5, 4, 8, 6, 7, 9, 8, 7, 10, 12, 11, 12, 11, 14, 15 };
            return Points(Enumerable.Range(0, 16).SelectMany(i => new[] { 10.0 * (i % 4), 10.0 * (i / 4), z[i] }).ToArray());
        }
    }
}
