// Stand-in for SharpMap: only what SMW.Utilities calls. Reading a shapefile is handed on to
// NetTopologySuite.IO.Esri.Shapefile.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NetTopologySuite.IO.Esri;
using Nts = NetTopologySuite.Geometries;

namespace SharpMap.Layers
{
    public class VectorLayer
    {
        public VectorLayer(string layerName)
        {
            LayerName = layerName;
        }

        public string LayerName { get; set; }
        public Data.Providers.ShapeFile DataSource { get; set; }
    }
}

namespace SharpMap.Data
{
    public class FeatureDataRow
    {
        public Geometries.Geometry Geometry { get; set; }
        public DataTable Table { get; set; }
        public object[] ItemArray { get; set; }
    }
}

namespace SharpMap.Data.Providers
{
    public class ShapeFile
    {
        private readonly string path;
        private readonly DataTable table = new DataTable();
        private readonly List<FeatureDataRow> rows = new List<FeatureDataRow>();
        private NetTopologySuite.IO.Esri.Shapefiles.Readers.ShapefileReader reader;

        public ShapeFile(string filename)
        {
            path = filename;
        }

        /// <summary>EPSG code named by the .prj beside the file, else -1.</summary>
        public int SRID { get; set; } = -1;

        /// <summary>Opens the file, which stays held until Close.</summary>
        public void Open()
        {
            // Open reads every record, its attributes and the .prj code into memory at once, so
            // GetFeature works from that list even after Close. SharpMap's provider instead reads
            // each feature from the file when asked.
            reader = Shapefile.OpenRead(path);
            for (int f = 0; f < reader.Fields.Count; f++)
                table.Columns.Add(reader.Fields[f].Name);
            while (reader.Read(out bool deleted))
            {
                if (deleted)
                    continue;
                object[] values = Enumerable.Range(0, reader.Fields.Count).Select(f => reader.Fields[f].Value).ToArray();
                rows.Add(new FeatureDataRow { Geometry = Geometries.Geometry.From(reader.Geometry), Table = table, ItemArray = values });
            }
            string prj = Path.ChangeExtension(path, ".prj");
            if (File.Exists(prj))
            {
                MatchCollection codes = Regex.Matches(File.ReadAllText(prj), "AUTHORITY\\[\"EPSG\",\\s*\"?(\\d+)\"?\\]");
                if (codes.Count > 0)
                    SRID = int.Parse(codes[codes.Count - 1].Groups[1].Value);
            }
        }

        public void Close()
        {
            reader?.Dispose();
            reader = null;
        }

        public int GetFeatureCount()
        {
            return rows.Count;
        }

        public FeatureDataRow GetFeature(uint rowId)
        {
            return rows[(int)rowId];
        }
    }
}

namespace SharpMap.Geometries
{
    public class Geometry
    {
        private readonly Nts.Geometry source;

        protected Geometry(Nts.Geometry source)
        {
            this.source = source;
        }

        public string AsText()
        {
            return source.AsText();
        }

        /// <summary>A single-part shape becomes a Point, Polygon or LineString; a multi-part one
        /// keeps its MULTI... text.</summary>
        internal static Geometry From(Nts.Geometry geometry)
        {
            if (geometry is Nts.GeometryCollection && geometry.NumGeometries == 1)
                geometry = geometry.GetGeometryN(0);
            if (geometry is Nts.Point point)
                return new Point(point.X, point.Y, point);
            if (geometry is Nts.Polygon polygon)
                return new Polygon(polygon);
            if (geometry is Nts.LineString line)
                return new LineString(line);
            return new Geometry(geometry);
        }
    }

    public class Point : Geometry
    {
        internal Point(double x, double y, Nts.Geometry source) : base(source)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    public class LineString : Geometry
    {
        internal LineString(Nts.LineString line) : base(line)
        {
            Vertices = line.Coordinates.Select(c => new Point(c.X, c.Y, line.Factory.CreatePoint(c))).ToList();
        }

        public List<Point> Vertices { get; }
    }

    public class LinearRing : LineString
    {
        internal LinearRing(Nts.LineString ring) : base(ring)
        {
        }
    }

    public class Polygon : Geometry
    {
        internal Polygon(Nts.Polygon polygon) : base(polygon)
        {
            ExteriorRing = new LinearRing(polygon.ExteriorRing);
        }

        public LinearRing ExteriorRing { get; }
    }
}
