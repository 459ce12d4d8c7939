using System;
using System.Globalization;
using System.Linq;
using Oatc.OpenMI.Sdk.Backbone;

namespace Examples
{
    /// <summary>Runs one job of the project; the first argument picks it.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            switch (args.FirstOrDefault())
            {
                case "netradiation":
                    var radiation = new N_SolarRadiation.NSRworks();
                    foreach (string pair in args.Skip(1))
                    {
                        string[] nameValue = pair.Split('=');
                        typeof(N_SolarRadiation.NSRworks).GetProperty(nameValue[0]).SetValue(radiation, double.Parse(nameValue[1], CultureInfo.InvariantCulture));
                    }
                    Console.WriteLine(radiation.NetRadiation().ToString(CultureInfo.InvariantCulture));
                    return 0;
                case "elements":
                    ElementSet elementSet = new SMW.Utilities().AddElementsFromShapefile(new ElementSet(), args[1]);
                    Console.WriteLine($"{elementSet.ElementType} SRID {elementSet.SpatialReference.ID}");
                    foreach (Element element in elementSet.Elements)
                        Console.WriteLine(element.ID + ": " + string.Join(" ", element.Vertices.Select(v => FormattableString.Invariant($"({v.x} {v.y})"))));
                    return 0;
                default:
                    Console.Error.WriteLine("usage: Examples netradiation Name=value ... | elements <file.shp>");
                    return 2;
            }
        }
    }
}
