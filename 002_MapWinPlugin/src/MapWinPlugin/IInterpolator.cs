namespace MapWinPlugin
{
    /// <summary>
    /// Gives the value at (x, y) in element 0, and for kriging its error in element 1; include
    /// false leaves out a sample standing on (x, y).
    /// </summary>
    public interface IInterpolator
    {
        double[] Interpolate(double x, double y, bool include);
    }
}
