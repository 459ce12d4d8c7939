/*
 * Registers an interpolator named "RBF" built only on the shared base behaviour.
 */
using DotSpatial.Data;

namespace MapWinPlugin
{
    public class RBF: AbstractInterpolator, IInterpolator
    {
        public RBF(IFeatureSet shapeLayer, int idField):base(shapeLayer, idField)
        {
            this.method = "RBF";
        }
    }   
}
