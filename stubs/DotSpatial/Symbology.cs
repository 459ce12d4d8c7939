// Stand-in for DotSpatial.Symbology: the layer types that a map holds, each around its data set.
using System.Linq;
using DotSpatial.Data;

namespace DotSpatial.Symbology
{
    public interface ILayer
    {
        string LegendText { get; set; }
    }

    public class MapFeatureLayer : ILayer
    {
        public MapFeatureLayer(IFeatureSet dataSet)
        {
            DataSet = dataSet;
            LegendText = dataSet.Name;
        }

        public IFeatureSet DataSet { get; }
        public string LegendText { get; set; }
    }

    public class MapPointLayer : MapFeatureLayer
    {
        public MapPointLayer(IFeatureSet dataSet) : base(dataSet)
        {
        }
    }

    public class MapLineLayer : MapFeatureLayer
    {
        public MapLineLayer(IFeatureSet dataSet) : base(dataSet)
        {
        }
    }

    public class MapPolygonLayer : MapFeatureLayer
    {
        public MapPolygonLayer(IFeatureSet dataSet) : base(dataSet)
        {
        }
    }

    /// <summary>A raster drawn with its cells shaded from Minimum (blue) to Maximum (red).</summary>
    public class MapRasterLayer : ILayer
    {
        public MapRasterLayer(IRaster dataSet)
        {
            DataSet = dataSet;
            LegendText = System.IO.Path.GetFileNameWithoutExtension(dataSet.Filename);
            var cells = dataSet.Value.Cast<double>().Where(v => !double.IsNaN(v) && v != dataSet.NoDataValue).DefaultIfEmpty(0).ToList();
            Minimum = cells.Min();
            Maximum = cells.Max();
        }

        public IRaster DataSet { get; }
        public string LegendText { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }
}
