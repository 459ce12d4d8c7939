using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DotSpatial.Data;
using DotSpatial.Projections;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace MapWinPlugin
{
    /// <summary>
    /// User Control - a map of one analysis step: a surface, the sample points, an overlay layer,
    /// geometries by kind and a marker at the current coordinate. A click on the map sets X and Y
    /// and raises ChangedCoordinate.
    /// </summary>
    public partial class OperationsMap : UserControl
    {
        private IRaster surface;
        private IFeatureSet pointLayer;
        private IFeatureSet overlay;
        private readonly Dictionary<string, IFeatureSet> geometries = new Dictionary<string, IFeatureSet>();
        private IFeatureSet marker;

        public event EventHandler ChangedCoordinate;

        public OperationsMap()
        {
            InitializeComponent();
        }

        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// The values shaded from the lowest to the highest colour of the surface.
        /// </summary>
        public double[] ValuesMinMax { get; set; }

        public void SetProjection(ProjectionInfo projection)
        {
            uxMap.Projection = projection;
        }

        public void SetSurface(IRaster raster)
        {
            surface = raster;
            Redraw();
        }

        public void SetPointLayer(IFeatureSet points)
        {
            pointLayer = points;
            Redraw();
        }

        public void SetLayer(IFeatureSet layer)
        {
            overlay = layer;
            Redraw();
        }

        /// <summary>
        /// Replaces the geometries of one kind: "point", "line" or "polygon".
        /// </summary>
        public void AddGeometries(string kind, List<IGeometry> shapes)
        {
            FeatureSet set = new FeatureSet(kind == "point" ? FeatureType.Point : kind == "polygon" ? FeatureType.Polygon : FeatureType.Line);
            foreach (IGeometry shape in shapes)
                set.AddFeature(shape);
            geometries[kind] = set;
            Redraw();
        }

        /// <summary>
        /// Moves the marker without raising ChangedCoordinate.
        /// </summary>
        public void SetCoordinates(double x, double y)
        {
            X = x;
            Y = y;
            marker = new FeatureSet(FeatureType.Line);
            double size = uxMap.ViewExtent.Width / 40;
            marker.AddFeature(new LineString(new[] { new Coordinate(x - size, y), new Coordinate(x + size, y) }));
            marker.AddFeature(new LineString(new[] { new Coordinate(x, y - size), new Coordinate(x, y + size) }));
            Redraw();
        }

        private void Redraw()
        {
            uxMap.Layers.Clear();
            if (surface != null)
            {
                MapRasterLayer layer = (MapRasterLayer)uxMap.Layers.Add(surface);
                if (ValuesMinMax != null)
                {
                    layer.Minimum = ValuesMinMax[0];
                    layer.Maximum = ValuesMinMax[1];
                }
            }
            IFeatureSet polygons, lines, points;
            geometries.TryGetValue("polygon", out polygons);
            geometries.TryGetValue("line", out lines);
            geometries.TryGetValue("point", out points);
            foreach (IFeatureSet set in new[] { overlay, pointLayer, polygons, lines, points, marker })
            {
                if (set != null)
                    uxMap.Layers.Add(set);
            }
        }

        private void uxMap_MouseClick(object sender, MouseEventArgs e)
        {
            Coordinate c = uxMap.PixelToProj(e.Location);
            X = c.X;
            Y = c.Y;
            ChangedCoordinate?.Invoke(this, EventArgs.Empty);
        }
    }
}
