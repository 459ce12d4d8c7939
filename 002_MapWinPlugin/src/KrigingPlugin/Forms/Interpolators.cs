/*
 * Holds the tab wizard's shared state. The Next handler fills it in page order, so the kriging,
 * continuity and model objects exist before the search and cross-validation pages read them.
 */
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Projections;
using DotSpatial.Symbology;
using DotSpatial.Topology;
using ZedGraph;
using MapWinPlugin;
namespace KrigingPlugin.Forms {
    public partial class Interpolators : Form {
        private Map map;

        //Methods
        private ConfigurationMethod env;

        //Lag Data
        private SemivarianceCovarianceGraph semiGraph;
        private SpatialContinuity spatial;
        private AnisotropyValues anisotropy;
        private TheoreticalModel theoretical;
        /// <summary>
        /// Set only when a trend order is chosen on the first page; the trend map's coordinate
        /// handler reads it.
        /// </summary>
        private IInterpolator _trend;
        IKriging dataK;
        //Anisotropy
        private TheoreticalModelAnisotropy theoreticalAniso;
        


        //Validation
        private CrossValidationCheck crossValidation;
        /// <summary>
        /// Taken from the output raster control on each Create click and used for every raster
        /// written.
        /// </summary>
        private Extent ext;
        private OperationsMap uxMapTrend;
    }
}
