/*
 * Declares what a kriging interpolator offers beyond IInterpolator: its data and search settings,
 * model choice, prediction and error grids, and cross-validation results.
 */
using DotSpatial.Data;
using DotSpatial.Projections;

namespace MapWinPlugin
{
    public interface IKriging : IInterpolator
    {
        DataSourceInterpolators GetDataSource();
        SearchData GetSearch();
        void SetKrigingModel(IKrigingModel model);
        double[] GetMaxValuesZ();
        IRaster Surface(Extent inExtents, double cellSize, ProjectionInfo projection, double noDataValue, string outGridPath);
        IRaster SurfaceError(Extent inExtents, double cellSize, ProjectionInfo projection, double noDataValue, string outGridPath);
        double[] CrossValidation();
    }
}
