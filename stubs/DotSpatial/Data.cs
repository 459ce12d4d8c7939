// Stand-in for DotSpatial.Data: feature sets read from shapefiles through
// NetTopologySuite.IO.Esri.Shapefile, and rasters kept in memory and saved as plain-text grids.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DotSpatial.Projections;
using DotSpatial.Topology;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf;
using Nts = NetTopologySuite.Geometries;

namespace DotSpatial.Data
{
    public class Extent
    {
        public Extent(double minX, double minY, double maxX, double maxY)
        {
            MinX = minX;
            MinY = minY;
            MaxX = maxX;
            MaxY = maxY;
        }

        public double MinX { get; set; }
        public double MinY { get; set; }
        public double MaxX { get; set; }
        public double MaxY { get; set; }
        public double Width => MaxX - MinX;
        public double Height => MaxY - MinY;
    }

    public enum FeatureType { Unspecified, Point, Line, Polygon }

    public class Feature
    {
        public Feature(IGeometry geometry, DataRow dataRow)
        {
            BasicGeometry = geometry;
            DataRow = dataRow;
        }

        public IGeometry BasicGeometry { get; }
        public IList<Coordinate> Coordinates => BasicGeometry.Coordinates;
        public DataRow DataRow { get; }
    }

    public interface IFeatureSet
    {
        string Name { get; set; }
        FeatureType FeatureType { get; }
        List<Feature> Features { get; }
        DataTable DataTable { get; }
        Extent Extent { get; }
        ProjectionInfo Projection { get; set; }
        Feature AddFeature(IGeometry geometry);
    }

    public class FeatureSet : IFeatureSet
    {
        public FeatureSet(FeatureType featureType)
        {
            FeatureType = featureType;
        }

        public string Name { get; set; }
        public FeatureType FeatureType { get; }
        public List<Feature> Features { get; } = new List<Feature>();
        public DataTable DataTable { get; } = new DataTable();
        public ProjectionInfo Projection { get; set; }

        public Extent Extent
        {
            get
            {
                var all = Features.SelectMany(f => f.Coordinates).ToList();
                if (all.Count == 0)
                    return new Extent(0, 0, 0, 0);
                return new Extent(all.Min(c => c.X), all.Min(c => c.Y), all.Max(c => c.X), all.Max(c => c.Y));
            }
        }

        /// <summary>Adds a feature with a new row of the data table.</summary>
        public Feature AddFeature(IGeometry geometry)
        {
            DataRow row = DataTable.NewRow();
            DataTable.Rows.Add(row);
            var feature = new Feature(geometry, row);
            Features.Add(feature);
            return feature;
        }

        /// <summary>Reads a shapefile; of a multi-part shape only the first part is kept.</summary>
        public static IFeatureSet Open(string fileName)
        {
            using (var reader = Shapefile.OpenRead(fileName))
            {
                FeatureSet set = null;
                var columns = Enumerable.Range(0, reader.Fields.Count).Select(f => reader.Fields[f]).ToList();
                while (reader.Read(out bool deleted))
                {
                    if (deleted)
                        continue;
                    Nts.Geometry geometry = reader.Geometry.GetGeometryN(0);
                    if (set == null)
                    {
                        set = new FeatureSet(geometry is Nts.Point ? FeatureType.Point : geometry is Nts.Polygon ? FeatureType.Polygon : FeatureType.Line);
                        foreach (var column in columns)
                            set.DataTable.Columns.Add(column.Name, ColumnType(column.FieldType));
                    }
                    Feature feature = set.AddFeature(FromNts(geometry));
                    foreach (var column in columns)
                        feature.DataRow[column.Name] = column.Value ?? DBNull.Value;
                }
                set = set ?? new FeatureSet(FeatureType.Unspecified);
                set.Name = Path.GetFileNameWithoutExtension(fileName);
                set.Projection = new ProjectionInfo { Name = set.Name, Wkt = reader.Projection };
                return set;
            }
        }

        private static Type ColumnType(DbfType dbfType)
        {
            switch (dbfType)
            {
                case DbfType.Numeric:
                case DbfType.Float:
                    return typeof(double);
                case DbfType.Logical:
                    return typeof(bool);
                case DbfType.Date:
                    return typeof(DateTime);
                default:
                    return typeof(string);
            }
        }

        private static IGeometry FromNts(Nts.Geometry geometry)
        {
            Coordinate[] Coordinates(Nts.Geometry g) => g.Coordinates.Select(c => new Coordinate(c.X, c.Y)).ToArray();
            if (geometry is Nts.Point point)
                return new Topology.Point(point.X, point.Y);
            if (geometry is Nts.Polygon polygon)
                return new Topology.Polygon(new LinearRing(Coordinates(polygon.ExteriorRing)));
            return new LineString(Coordinates(geometry));
        }
    }

    public interface IRaster
    {
        string Filename { get; }
        int NumRows { get; }
        int NumColumns { get; }
        double CellSize { get; }
        double NoDataValue { get; }
        Extent Extent { get; }
        ProjectionInfo Projection { get; }
        double[,] Value { get; }
        void Save();
        void Close();
    }

    /// <summary>A grid of cells whose row 0 lies along the top of the extent.</summary>
    public class Raster : IRaster
    {
        public Raster(string fileName, int numRows, int numColumns, double minX, double maxY, double cellSize, double noDataValue, ProjectionInfo projection)
        {
            Filename = fileName;
            NumRows = numRows;
            NumColumns = numColumns;
            CellSize = cellSize;
            NoDataValue = noDataValue;
            Projection = projection;
            Extent = new Extent(minX, maxY - numRows * cellSize, minX + numColumns * cellSize, maxY);
            Value = new double[numRows, numColumns];
        }

        public string Filename { get; }
        public int NumRows { get; }
        public int NumColumns { get; }
        public double CellSize { get; }
        public double NoDataValue { get; }
        public Extent Extent { get; }
        public ProjectionInfo Projection { get; }
        public double[,] Value { get; }

        /// <summary>Writes the grid as text: a header with its size, lower-left corner, cell size and
        /// no-data value, then one line of values a row, top row first.</summary>
        public void Save()
        {
            // Every raster is written in this text layout whatever its file name's extension.
            // DotSpatial chooses the output format from the file type.
            using (var writer = new StreamWriter(Filename))
            {
                writer.WriteLine(FormattableString.Invariant($"ncols {NumColumns}\nnrows {NumRows}\nxllcorner {Extent.MinX:R}\nyllcorner {Extent.MinY:R}\ncellsize {CellSize:R}\nNODATA_value {NoDataValue:R}"));
                for (int row = 0; row < NumRows; row++)
                    writer.WriteLine(string.Join(" ", Enumerable.Range(0, NumColumns).Select(col => Value[row, col].ToString("R", CultureInfo.InvariantCulture))));
            }
        }

        public void Close()
        {
        }
    }
}
