using System;
using System.Collections.Generic;
using System.Linq;
using DotSpatial.Data;
using DotSpatial.Topology;

namespace MapWinPlugin
{
    /// <summary>
    /// Neighbour search: the samples inside an ellipse around the target (major and minor radius,
    /// major axis at an azimuth in degrees clockwise from north), at most MaxN of them, nearest
    /// first; when fewer than MinN lie inside, the nearest outside make up MinN. Type 4 splits the
    /// ellipse into four sectors by its axes and takes the nearest of each sector in turn.
    /// </summary>
    public class SearchData
    {
        private readonly List<Kpoint> points;
        private double azimuth = 0;
        private double minorRadius = double.PositiveInfinity;
        private double majorRadius = double.PositiveInfinity;

        public SearchData(List<Kpoint> points)
        {
            this.points = points;
            MaxN = 5;
            MinN = 2;
            Type = 1;
            SelectedPoints = new List<Kpoint>();
        }

        public int MaxN { get; set; }
        public int MinN { get; set; }
        public int Type { get; set; }

        /// <summary>The points of the last search.</summary>
        public List<Kpoint> SelectedPoints { get; private set; }

        public void SetAniso(double az, double minor, double major)
        {
            azimuth = az;
            minorRadius = minor;
            majorRadius = major;
        }

        public void ListPointAvailables(out List<Kpoint> selected, double x, double y, bool include)
        {
            double az = Utils.ToRad(azimuth);
            List<Kpoint> candidates = points.Where(p => include || p.X != x || p.Y != y).OrderBy(p => Utils.GetDistance(x, y, p)).ToList();
            List<Kpoint> inside = candidates.Where(p => Inside(p, x, y, az)).ToList();

            if (Type == 4)
            {
                List<List<Kpoint>> sectors = inside.GroupBy(p => Sector(p, x, y, az)).OrderBy(g => g.Key).Select(g => g.ToList()).ToList();
                inside = Enumerable.Range(0, inside.Count).SelectMany(rank => sectors.Where(s => rank < s.Count).Select(s => s[rank])).ToList();
            }

            selected = inside.Take(MaxN).ToList();
            if (selected.Count < MinN)
                selected.AddRange(candidates.Except(selected).Take(MinN - selected.Count));
            SelectedPoints = selected;
        }

        /// <summary>
        /// [0] the search ellipse around (x, y), [1] its axes.
        /// </summary>
        public List<List<IGeometry>> ZoneSelected(IFeatureSet points, double x, double y)
        {
            Kpoint center = new Kpoint(x, y, 0, 0);
            return new List<List<IGeometry>>
            {
                new List<IGeometry> { Utils.DrawEllipse(center, majorRadius, minorRadius, Utils.ToRad(azimuth)) },
                Utils.DrawAxisEllipse(center, majorRadius, minorRadius, Utils.ToRad(azimuth))
            };
        }

        private bool Inside(Kpoint p, double x, double y, double az)
        {
            double along = (p.X - x) * Math.Sin(az) + (p.Y - y) * Math.Cos(az);
            double across = (p.X - x) * Math.Cos(az) - (p.Y - y) * Math.Sin(az);
            return (along / majorRadius) * (along / majorRadius) + (across / minorRadius) * (across / minorRadius) <= 1;
        }

        private static int Sector(Kpoint p, double x, double y, double az)
        {
            double angle = Utils.GetAzimuth(x, y, p);
            if (double.IsNaN(angle))
                return 0;
            double relative = ((angle - az) % (2 * Math.PI) + 2 * Math.PI) % (2 * Math.PI);
            return Math.Min(3, (int)(relative / (Math.PI / 2)));
        }
    }
}
