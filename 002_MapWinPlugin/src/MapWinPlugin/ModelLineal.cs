namespace MapWinPlugin
{
    /// <summary>
    /// Linear semivariogram with a sill: 0 at distance 0, then C0 + C1 * h / Range up to Range and
    /// C0 + C1 beyond it.
    /// </summary>
    public class ModelLineal : IKrigingModel
    {
        public double C0 { get; set; }
        public double C1 { get; set; }
        public double Range { get; set; }

        public double GetValue(double h)
        {
            if (h == 0)
                return 0;
            if (h >= Range)
                return C0 + C1;
            return C0 + C1 * h / Range;
        }
    }
}
