using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Controls.Header;
using DotSpatial.Data;
using Oatc.OpenMI.Sdk.Backbone;
using Oatc.OpenMI.Sdk.Wrapper;
using OpenMI.Standard;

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
                case "map":
                    Application.Run(MainWindow(args.Skip(1)));
                    return 0;
                case "et":
                    RunEvapotranspiration(args[1], args.Skip(2).Select(a => a.Split('=')).Select(a => (IArgument)new Argument(a[0], a[1])).ToArray());
                    return 0;
                default:
                    Console.Error.WriteLine("usage: Examples netradiation Name=value ... | elements <file.shp> | et <inputs.csv> kc=.. Elev=.. RVC=.. | map <file.shp> ...");
                    return 2;
            }
        }

        /// <summary>
        /// The host's part for the plug-in: a main window with a menu bar and a map holding the
        /// shapefiles as layers, and each extension of the plug-in given the app and activated.
        /// </summary>
        public static Form MainWindow(IEnumerable<string> shapefiles)
        {
            var map = new Map { Dock = DockStyle.Fill };
            var menu = new MenuStrip();
            var window = new Form { Text = "Map", Size = new System.Drawing.Size(800, 600) };
            window.Controls.Add(map);
            window.Controls.Add(menu);
            window.MainMenuStrip = menu;
            foreach (string shapefile in shapefiles)
                map.Layers.Add(FeatureSet.Open(shapefile));
            var app = new AppManager { Map = map, HeaderControl = new MenuHeader(menu) };
            foreach (Type type in typeof(KrigingPlugin.KrigingExtension).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Extension)) && !t.IsAbstract))
            {
                var extension = (Extension)Activator.CreateInstance(type);
                extension.App = app;
                extension.Activate();
            }
            return window;
        }

        /// <summary>
        /// The host's part of an OpenMI run: creates the component from its class name, initialises
        /// it, and for each CSV row (one a day; a quantity named n times in the header gives n
        /// elements) sets the inputs, runs a time step and prints the output values.
        /// </summary>
        static void RunEvapotranspiration(string csvPath, IArgument[] arguments)
        {
            var component = (LinkableEngine)Activator.CreateInstance(Type.GetType("eT_LC.et_linkableComponent, Evptrnsprtion", true));
            component.Initialize(arguments);
            string[] lines = File.ReadAllLines(csvPath).Where(l => l.Trim() != "").ToArray();
            string[] header = lines[0].Split(',').Select(h => h.Trim()).ToArray();
            for (int day = 1; day < lines.Length; day++)
            {
                double[] row = lines[day].Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                foreach (string quantity in header.Distinct())
                    component.SetValues(quantity, "elements", new ScalarSet(header.Select((h, i) => (h, i)).Where(c => c.h == quantity).Select(c => row[c.i]).ToArray()));
                component.PerformTimeStep();
                IScalarSet output = component.GetValues("PotentialET", "elements");
                Console.WriteLine($"day {day}: " + string.Join(" ", Enumerable.Range(0, output.Count).Select(i => output.GetScalar(i).ToString(CultureInfo.InvariantCulture))));
            }
            component.Finish();
        }
    }
}
