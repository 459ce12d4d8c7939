// Stand-in for DotSpatial.Controls: a map's layer list.
using System;
using System.Collections.ObjectModel;
using DotSpatial.Data;
using DotSpatial.Symbology;

namespace DotSpatial.Controls
{
    public interface IMap
    {
        MapLayerCollection Layers { get; }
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
