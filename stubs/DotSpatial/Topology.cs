// Stand-in for DotSpatial.Topology: plain planar geometries that hold their coordinates.
using System.Collections.Generic;

namespace DotSpatial.Topology
{
    public class Coordinate
    {
        public Coordinate(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public interface IGeometry
    {
        IList<Coordinate> Coordinates { get; }
    }

    public class Point : IGeometry
    {
        public Point(double x, double y)
        {
            Coordinates = new[] { new Coordinate(x, y) };
        }

        public IList<Coordinate> Coordinates { get; }
        public double X => Coordinates[0].X;
        public double Y => Coordinates[0].Y;
    }

    public class LineString : IGeometry
    {
        public LineString(IList<Coordinate> coordinates)
        {
            Coordinates = coordinates;
        }

        public IList<Coordinate> Coordinates { get; }
    }

    public class LinearRing : LineString
    {
        /// <summary>
        /// The ring is stored without any check that it is closed. The library's LinearRing throws
        /// on an open ring.
        /// </summary>
        public LinearRing(IList<Coordinate> coordinates) : base(coordinates)
        {
        }
    }

    public class Polygon : IGeometry
    {
        public Polygon(LinearRing shell)
        {
            Shell = shell;
        }

        public LinearRing Shell { get; }
        public IList<Coordinate> Coordinates => Shell.Coordinates;
    }
}
