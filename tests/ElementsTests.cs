/*
 * Writes small shapefiles with NetTopologySuite and checks how SMW.Utilities turns them into
 * OpenMI elements. It checks both the text printed by the elements job and a direct call to
 * AddElementsFromShapefile. Each file sits in its own random folder under the temp path, with an
 * optional projection, and each feature carries one attribute column. The printed text is a type
 * and SRID header followed by one line per element, giving its ID and vertices.
 */
using System.IO;
using System.Linq;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using Oatc.OpenMI.Sdk.Backbone;
using OpenMI.Standard;
using Xunit;

namespace Tests
{
    public class ElementsTests
    {
        static readonly GeometryFactory Factory = new GeometryFactory();
        /// <summary>
        /// The last AUTHORITY in this text is EPSG 4326, the SRID that the expected output shows.
        /// </summary>
        const string Wgs84 = "GEOGCS[\"WGS 84\",DATUM[\"WGS_1984\",SPHEROID[\"WGS 84\",6378137,298.257223563,AUTHORITY[\"EPSG\",\"7030\"]],AUTHORITY[\"EPSG\",\"6326\"]],PRIMEM[\"Greenwich\",0],UNIT[\"degree\",0.0174532925199433],AUTHORITY[\"EPSG\",\"4326\"]]";

        /// <summary>
        /// Reads the values as x, y pairs; an odd last value is dropped by the integer division.
        /// </summary>
        static Coordinate[] Xy(params double[] values) =>
            Enumerable.Range(0, values.Length / 2).Select(i => new Coordinate(values[2 * i], values[2 * i + 1])).ToArray();

        static string Write(string name, string projection, params (Geometry geometry, string column, string value)[] rows)
        {
            // A fresh folder for each call lets the file keep the given name without clashing with
            // other files.
            string path = Path.Combine(Path.GetTempPath(), "smw-" + Path.GetRandomFileName(), name + ".shp");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Passing a null projection is how the tests get a shapefile with no .prj beside it.
            Shapefile.WriteAllFeatures(rows.Select(r => new Feature(r.geometry, new AttributesTable { { r.column, r.value } })), path, projection);
            return path;
        }

        public static TheoryData<string, string> Shapes => new TheoryData<string, string>
        {
            { "point", "XYPoint SRID 4326\nP1: (2 3)\nP2: (4 5)\n" },
            // The ring (0 0) (0 1) (1 1) (1 0) (0 0) comes back reversed without its closing point.
            { "polygon", "XYPolygon SRID 4326\nA: (1 0) (1 1) (0 1) (0 0)\n" },
            { "line", "XYPolyLine SRID 4326\nL: (0 0) (1 2) (3 3)\n" },
        };

        [Theory]
        [MemberData(nameof(Shapes))]
        public void ElementsJobPrintsTypeIdsAndVertices(string kind, string expected)
        {
            // Every shape is tagged through a HydroCode column, whose value becomes the element ID
            // in the expected text.
            string path = kind == "point"
                ? Write(kind, Wgs84, (Factory.CreatePoint(new Coordinate(2, 3)), "HydroCode", "P1"), (Factory.CreatePoint(new Coordinate(4, 5)), "HydroCode", "P2"))
                : kind == "polygon"
                    ? Write(kind, Wgs84, (Factory.CreatePolygon(Xy(0, 0, 0, 1, 1, 1, 1, 0, 0, 0)), "HydroCode", "A"))
                    : Write(kind, Wgs84, (Factory.CreateLineString(Xy(0, 0, 1, 2, 3, 3)), "HydroCode", "L"));

            // Carriage returns are removed so the comparison does not depend on the platform's
            // line ending.
            Assert.Equal(expected, Run.Job("elements", path).Replace("\r", ""));
        }

        [Fact]
        public void FeatureWithoutHydroCodeKeepsNoIdAndFileWithoutPrjHasSridMinusOne()
        {
            string path = Write("nocode", null, (Factory.CreatePoint(new Coordinate(1, 1)), "Name", "x"));

            // The only column is named Name, not HydroCode, so the element gets no ID.
            ElementSet set = new SMW.Utilities().AddElementsFromShapefile(new ElementSet(), path);

            Assert.Null(set.Elements.Single().ID);
            Assert.Equal("-1", set.SpatialReference.ID);
            // Opening the file with FileShare.None throws if any handle is still open, so this
            // checks that reading released the shapefile.
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void MultiPolygonIsAddedWithNoVerticesAndElementsAreAppended()
        {
            // Two unit squares five apart keep the multipolygon at two parts. It is therefore not
            // reduced to a single polygon, and its element gets no vertices.
            Polygon square(double x) => Factory.CreatePolygon(Xy(x, 0, x, 1, x + 1, 1, x + 1, 0, x, 0));
            string path = Write("multi", null, (Factory.CreateMultiPolygon(new[] { square(0), square(5) }), "HydroCode", "M"));
            // The set already holds an element and an ElementType, showing that adding appends
            // after "old" and leaves the type unchanged.
            var set = new ElementSet { ElementType = ElementType.IDBased };
            set.AddElement(new Element { ID = "old" });

            new SMW.Utilities().AddElementsFromShapefile(set, path);

            Assert.Equal(new[] { "old", "M" }, set.Elements.Select(e => e.ID));
            Assert.Empty(set.Elements[1].Vertices);
            Assert.Equal(ElementType.IDBased, set.ElementType);
        }
    }
}
