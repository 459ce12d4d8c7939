using System;
using System.Linq;

namespace MapWinPlugin
{
    /// <summary>
    /// The semivariogram model fitted to a SpatialContinuity; ChangedKriginParameter is raised when
    /// its parameters are set.
    /// </summary>
    public class TheoreticalModel : ICloneable
    {
        public event EventHandler ChangedKriginParameter;

        public TheoreticalModel(SpatialContinuity spatial)
        {
            Spatial = spatial;
        }

        public SpatialContinuity Spatial { get; set; }
        public IKrigingModel KrigingModel { get; set; }

        /// <summary>
        /// A linear model with no nugget that rises to the empirical sill, the largest lag
        /// semivariance, at the first lag that reaches it.
        /// </summary>
        public IKrigingModel GetFunctionDefault()
        {
            double sill = Spatial.LagSemivariances.DefaultIfEmpty(0).Max();
            int first = Spatial.LagSemivariances.FindIndex(v => v >= sill);
            KrigingModel = new ModelLineal { C0 = 0, C1 = sill, Range = first >= 0 ? Spatial.LagDistances[first] : Spatial.LagSize };
            return KrigingModel;
        }

        public void SetModel(double nugget, double sill, double range)
        {
            KrigingModel.C0 = nugget;
            KrigingModel.C1 = sill;
            KrigingModel.Range = range;
            ChangedKriginParameter?.Invoke(this, EventArgs.Empty);
        }

        public object Clone()
        {
            TheoreticalModel copy = (TheoreticalModel)MemberwiseClone();
            copy.ChangedKriginParameter = null;
            return copy;
        }
    }
}
