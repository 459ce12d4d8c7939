using System;
using DotSpatial.Data;
using DotSpatial.Projections;
using DotSpatial.Topology;

namespace MapWinPlugin
{
    /// <summary>
    /// An interpolator over the samples of a point layer, with the neighbour search it uses and the
    /// grid it fills.
    /// </summary>
    public abstract class AbstractInterpolator : DataSourceInterpolators
    {
        public SearchData Search;

        protected AbstractInterpolator(IFeatureSet shapeLayer, int idField)
            : base(shapeLayer, idField)
        {
            Search = new SearchData(Kpoints);
        }

        public SearchData GetSearch()
        {
            return Search;
        }

        public double[] GetMaxValuesZ()
        {
            return extentZ;
        }

        public abstract double[] Interpolate(double x, double y, bool include);

        public abstract double[] CrossValidation();

        /// <summary>
        /// Fills a grid over inExtents with the value interpolated at each cell centre, then saves
        /// and closes it.
        /// </summary>
        public IRaster Surface(Extent inExtents, double cellSize, ProjectionInfo projection, double noDataValue, string outGridPath)
        {
            IRaster outRaster;

            CreateGridFromExtents(inExtents, cellSize, projection, noDataValue, outGridPath, out outRaster);

            for (int i = 0; i < outRaster.NumRows; i++)
            {
                for (int j = 0; j < outRaster.NumColumns; j++)
                {
                    Coordinate c = GetXYCell(outRaster, j, i);
                    outRaster.Value[i, j] = Interpolate(c.X, c.Y, true)[0];
                }
            }

            outRaster.Save();
            outRaster.Close();

            return outRaster;
        }

        /// <summary>
        /// A grid whose top-left corner is that of inExtents, with as many cells of cellSize as
        /// cover it.
        /// </summary>
        public void CreateGridFromExtents(Extent inExtents, double cellSize, ProjectionInfo projection, double noDataValue, string outGridPath, out IRaster outRaster)
        {
            int rows = Math.Max(1, (int)Math.Ceiling(inExtents.Height / cellSize));
            int columns = Math.Max(1, (int)Math.Ceiling(inExtents.Width / cellSize));
            outRaster = new Raster(outGridPath, rows, columns, inExtents.MinX, inExtents.MaxY, cellSize, noDataValue, projection);
        }

        /// <summary>
        /// The centre of the cell at column col and row row, row 0 being the top.
        /// </summary>
        public Coordinate GetXYCell(IRaster raster, int col, int row)
        {
            return new Coordinate(raster.Extent.MinX + (col + 0.5) * raster.CellSize, raster.Extent.MaxY - (row + 0.5) * raster.CellSize);
        }
    }
}
