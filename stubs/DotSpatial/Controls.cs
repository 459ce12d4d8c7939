// Stand-in for DotSpatial.Controls: the application manager that a host hands to its extensions,
// the extension base, and a map control that draws its layers plainly (raster cells
// shaded, points, lines and polygon outlines) and turns a pixel into map coordinates.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Controls.Header;
using DotSpatial.Data;
using DotSpatial.Projections;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace DotSpatial.Controls
{
    public enum ShowExtensionsDialog { Default }

    public class AppManager
    {
        public object CompositionContainer { get; set; }
        public List<string> Directories { get; set; }
        public object DockManager { get; set; }
        public IHeaderControl HeaderControl { get; set; }
        public object Legend { get; set; }
        public IMap Map { get; set; }
        public object ProgressHandler { get; set; }
        public ShowExtensionsDialog ShowExtensionsDialog { get; set; }
    }

    /// <summary>A plug-in that a host activates with its AppManager.</summary>
    public abstract class Extension
    {
        public AppManager App { get; set; }
        public bool IsActive { get; private set; }

        public virtual void Activate()
        {
            IsActive = true;
        }

        public virtual void Deactivate()
        {
            IsActive = false;
        }
    }

    public interface IMap
    {
        MapLayerCollection Layers { get; }
    }

    public class Map : UserControl, IMap
    {
        public Map()
        {
            Layers = new MapLayerCollection();
            Layers.Changed += (sender, e) => Invalidate();
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public MapLayerCollection Layers { get; }
        public ProjectionInfo Projection { get; set; }

        /// <summary>The extent of all layers, drawn to fit the control.</summary>
        public Extent ViewExtent
        {
            // This is recomputed from the layers on every read and has no setter. DotSpatial's Map
            // has a view extent that follows zoom and pan, but this stub always fits every layer's
            // full extent. With no layers it falls back to the unit square.
            get
            {
                var extents = Layers.Select(l => l is MapRasterLayer r ? r.DataSet.Extent : ((MapFeatureLayer)l).DataSet.Extent).ToList();
                if (extents.Count == 0)
                    return new Extent(0, 0, 1, 1);
                return new Extent(extents.Min(e => e.MinX), extents.Min(e => e.MinY), extents.Max(e => e.MaxX), extents.Max(e => e.MaxY));
            }
        }

        private double Scale(Extent view)
        {
            return Math.Min((Width - 10) / Math.Max(view.Width, 1e-9), (Height - 10) / Math.Max(view.Height, 1e-9));
        }

        public Coordinate PixelToProj(System.Drawing.Point pixel)
        {
            Extent view = ViewExtent;
            double scale = Scale(view);
            return new Coordinate(view.MinX + (pixel.X - 5) / scale, view.MaxY - (pixel.Y - 5) / scale);
        }

        private static PointF ToPixel(Coordinate coordinate, Extent view, double scale)
        {
            return new PointF((float)(5 + (coordinate.X - view.MinX) * scale), (float)(5 + (view.MaxY - coordinate.Y) * scale));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Extent view = ViewExtent;
            double scale = Scale(view);
            foreach (ILayer layer in Layers.ToList())
            {
                if (layer is MapRasterLayer raster)
                    DrawRaster(e.Graphics, raster, view, scale);
                else
                    foreach (Feature feature in ((MapFeatureLayer)layer).DataSet.Features)
                        DrawGeometry(e.Graphics, feature.BasicGeometry, view, scale);
            }
        }

        private static void DrawRaster(Graphics g, MapRasterLayer layer, Extent view, double scale)
        {
            IRaster raster = layer.DataSet;
            double span = layer.Maximum > layer.Minimum ? layer.Maximum - layer.Minimum : 1;
            for (int row = 0; row < raster.NumRows; row++)
            {
                for (int col = 0; col < raster.NumColumns; col++)
                {
                    double value = raster.Value[row, col];
                    if (double.IsNaN(value) || value == raster.NoDataValue)
                        continue;
                    int red = (int)(255 * Math.Max(0, Math.Min(1, (value - layer.Minimum) / span)));
                    PointF topLeft = ToPixel(new Coordinate(raster.Extent.MinX + col * raster.CellSize, raster.Extent.MaxY - row * raster.CellSize), view, scale);
                    PointF bottomRight = ToPixel(new Coordinate(raster.Extent.MinX + (col + 1) * raster.CellSize, raster.Extent.MaxY - (row + 1) * raster.CellSize), view, scale);
                    using (var brush = new SolidBrush(Color.FromArgb(red, 64, 255 - red)))
                        g.FillRectangle(brush, topLeft.X, topLeft.Y, bottomRight.X - topLeft.X + 1, bottomRight.Y - topLeft.Y + 1);
                }
            }
        }

        private static void DrawGeometry(Graphics g, IGeometry geometry, Extent view, double scale)
        {
            PointF[] pixels = geometry.Coordinates.Select(c => ToPixel(c, view, scale)).ToArray();
            if (geometry is Topology.Point)
                g.FillEllipse(Brushes.Black, pixels[0].X - 3, pixels[0].Y - 3, 6, 6);
            else if (geometry is Topology.Polygon)
                g.DrawPolygon(Pens.DarkGreen, pixels);
            else
                g.DrawLines(Pens.DarkBlue, pixels);
        }
    }

    /// <summary>The layers of a map, drawn first to last; Changed is raised when one is added or removed.</summary>
    public class MapLayerCollection : Collection<ILayer>
    {
        public event EventHandler Changed;

        public ILayer Add(IFeatureSet featureSet)
        {
            ILayer layer = featureSet.FeatureType == FeatureType.Point ? new MapPointLayer(featureSet)
                : featureSet.FeatureType == FeatureType.Polygon ? new MapPolygonLayer(featureSet)
                : (ILayer)new MapLineLayer(featureSet);
            Add(layer);
            return layer;
        }

        public ILayer Add(IRaster raster)
        {
            ILayer layer = new MapRasterLayer(raster);
            Add(layer);
            return layer;
        }

        protected override void InsertItem(int index, ILayer item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
