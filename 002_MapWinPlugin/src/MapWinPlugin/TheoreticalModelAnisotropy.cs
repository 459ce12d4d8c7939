/*
 * Gives a model's range along an anisotropy direction and at right angles to it. It does this by
 * pointing the shared TheoreticalModel at the matching AnisotropyValues and reading the range of
 * its default function. Each range call overwrites model.Spatial, so the model stays set to
 * whichever direction was asked for last.
 */
namespace MapWinPlugin
{
    /// <summary>
    /// The model's range along the anisotropy direction and across it.
    /// </summary>
    public class TheoreticalModelAnisotropy
    {
        private readonly TheoreticalModel model;
        private readonly AnisotropyValues anisotropy;

        public TheoreticalModelAnisotropy(TheoreticalModel model, AnisotropyValues anisotropy)
        {
            this.model = model;
            this.anisotropy = anisotropy;
        }

        public double GetMajorRange()
        {
            model.Spatial = anisotropy;
            return model.GetFunctionDefault().Range;
        }

        public double GetMinorRange()
        {
            // The turn is made on the object Clone returns, not on anisotropy itself. The azimuth
            // is not wrapped, so 300 becomes 390.
            AnisotropyValues across = (AnisotropyValues)anisotropy.Clone();
            across.Azimuth = anisotropy.Azimuth + 90;
            model.Spatial = across;
            return model.GetFunctionDefault().Range;
        }

        public double GetAzimuth()
        {
            return anisotropy.Azimuth;
        }
    }
}
