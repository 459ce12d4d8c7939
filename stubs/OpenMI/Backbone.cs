// Stand-in for the OpenMI SDK Backbone: plain holders for the element set, arguments and values.
using System.Collections.Generic;
using OpenMI.Standard;

namespace Oatc.OpenMI.Sdk.Backbone
{
    public class SpatialReference
    {
        public string ID { get; set; }
    }

    public class Vertex
    {
        /// <summary>
        /// The SDK's Vertex also carries a z coordinate; this stub's Vertex holds only x and y.
        /// </summary>
        public double x { get; set; }
        public double y { get; set; }
    }

    public class Element
    {
        public string ID { get; set; }
        public List<Vertex> Vertices { get; } = new List<Vertex>();

        public void AddVertex(Vertex vertex)
        {
            Vertices.Add(vertex);
        }
    }

    public class ElementSet
    {
        public SpatialReference SpatialReference { get; set; }
        public ElementType ElementType { get; set; }
        public List<Element> Elements { get; } = new List<Element>();

        public void AddElement(Element element)
        {
            Elements.Add(element);
        }
    }

    public class Argument : IArgument
    {
        public Argument(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }
        public string Value { get; }
    }

    public class ScalarSet : IScalarSet
    {
        private readonly double[] data;

        public ScalarSet(double[] data)
        {
            this.data = data;
        }

        public int Count => data.Length;

        public double GetScalar(int elementIndex)
        {
            return data[elementIndex];
        }
    }
}
