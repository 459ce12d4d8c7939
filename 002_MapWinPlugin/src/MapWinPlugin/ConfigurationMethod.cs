using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace MapWinPlugin
{
    /// <summary>
    /// The first page of the wizard: the method, the map's point layer and its numeric field, the
    /// transformation and the trend. Data is a copy of the layer's points whose columns are 0
    /// Measured, 1 the transformed value, 2 Trend, 3 Predicted, 4 Error, 5 StdError and 6 Used, the
    /// value kriged.
    /// </summary>
    public class ConfigurationMethod
    {
        private static readonly string[] Columns = { "Measured", "Transformed", "Trend", "Predicted", "Error", "StdError", "Used" };

        private readonly ListBox methods;
        private readonly ComboBox layers;
        private readonly ComboBox fields;
        private readonly ComboBox transformations;
        private readonly ComboBox trends;
        private readonly List<MapPointLayer> pointLayers;

        public ConfigurationMethod(Map map, ListBox methods, ListBox outputs, ComboBox layers, ComboBox fields, ComboBox transformations, ComboBox trends)
        {
            this.methods = methods;
            this.layers = layers;
            this.fields = fields;
            this.transformations = transformations;
            this.trends = trends;
            CheckData = new CheckDataInput();

            pointLayers = map.Layers.OfType<MapPointLayer>().ToList();
            layers.Items.Clear();
            foreach (MapPointLayer layer in pointLayers)
                layers.Items.Add(layer.LegendText);
            layers.SelectedIndexChanged += Layers_SelectedIndexChanged;
            if (pointLayers.Count > 0)
                layers.SelectedIndex = 0;
        }

        public string Method
        {
            get { return methods.SelectedItem as string; }
        }

        public string Layer
        {
            get { return layers.SelectedItem as string; }
        }

        public IFeatureSet OriginalData { get; private set; }

        /// <summary>The chosen field, null until one is chosen.</summary>
        public string Field
        {
            get { return fields.SelectedItem as string; }
        }

        public string Transformation
        {
            get { return transformations.Text; }
        }

        /// <summary>0 none, 1 constant, 2 to 4 a polynomial of order 1 to 3.</summary>
        public int Trend
        {
            get { return trends.SelectedIndex; }
        }

        /// <summary>The mean of the transformed values.</summary>
        public double MeanValue { get; private set; }

        public CheckDataInput CheckData { get; private set; }

        public IFeatureSet Data { get; private set; }

        private void Layers_SelectedIndexChanged(object sender, EventArgs e)
        {
            OriginalData = pointLayers[layers.SelectedIndex].DataSet;
            fields.Items.Clear();
            foreach (DataColumn column in OriginalData.DataTable.Columns)
            {
                TypeCode type = Type.GetTypeCode(column.DataType);
                if (type >= TypeCode.SByte && type <= TypeCode.Decimal)
                    fields.Items.Add(column.ColumnName);
            }
            Data = Copy(null);
        }

        /// <summary>
        /// Fills Data from the chosen field; false when a value is missing or cannot be transformed.
        /// </summary>
        public bool Load()
        {
            IFeatureSet data = Copy(Field);
            if (data == null)
                return false;
            Data = data;
            MeanValue = Data.Features.Average(f => (double)f.DataRow[1]);
            return true;
        }

        /// <summary>
        /// The value kriged becomes column col.
        /// </summary>
        public void UpdateWorkField(int col)
        {
            foreach (Feature feature in Data.Features)
                feature.DataRow["Used"] = feature.DataRow[col];
        }

        /// <summary>
        /// Trend becomes the trend surface at each point, and the value kriged column col less it.
        /// </summary>
        public void RemoveTrend(int col, IInterpolator trend)
        {
            foreach (Feature feature in Data.Features)
            {
                double value = trend.Interpolate(feature.Coordinates[0].X, feature.Coordinates[0].Y, true)[0];
                feature.DataRow["Trend"] = value;
                feature.DataRow["Used"] = (double)feature.DataRow[col] - value;
            }
        }

        private IFeatureSet Copy(string field)
        {
            FeatureSet data = new FeatureSet(FeatureType.Point) { Name = Layer, Projection = OriginalData.Projection };
            foreach (string column in Columns)
                data.DataTable.Columns.Add(column, typeof(double));
            foreach (Feature feature in OriginalData.Features)
            {
                object value = field == null ? 0.0 : feature.DataRow[field];
                if (value == DBNull.Value)
                    return null;
                double measured = Convert.ToDouble(value);
                double transformed = field == null ? measured : CheckData.Transform(Transformation, measured);
                if (double.IsNaN(transformed) || double.IsInfinity(transformed))
                    return null;
                Feature copy = data.AddFeature(new Point(feature.Coordinates[0].X, feature.Coordinates[0].Y));
                copy.DataRow["Measured"] = measured;
                copy.DataRow["Transformed"] = transformed;
                copy.DataRow["Trend"] = 0.0;
            }
            return data;
        }
    }
}
