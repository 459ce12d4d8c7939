namespace MapWinPlugin
{
    /// <summary>
    /// An interpolator's parameter; for the trends, the order of the polynomial.
    /// </summary>
    public class ParameterInterpolator
    {
        public int Index { get; set; }
    }
}
