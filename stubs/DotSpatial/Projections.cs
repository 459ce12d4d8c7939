// Stand-in for DotSpatial.Projections: a projection is carried by name and well-known text only.
namespace DotSpatial.Projections
{
    public class ProjectionInfo
    {
        public string Name { get; set; }
        public string Wkt { get; set; }
    }

    public static class KnownCoordinateSystems
    {
        public static class Projected
        {
            public static class UtmWgs1984
            {
                public static readonly ProjectionInfo WGS1984UTMZone10N = new ProjectionInfo { Name = "WGS 1984 UTM Zone 10N" };
            }
        }
    }
}
