using System;

namespace MapWinPlugin
{
    /// <summary>
    /// The transformations of the data before kriging ("None" or "Log") and their inverses.
    /// </summary>
    public class CheckDataInput
    {
        public double Transform(string transformation, double value)
        {
            return transformation == "Log" ? Math.Log(value) : value;
        }

        public double TransformInverse(string transformation, double value)
        {
            return transformation == "Log" ? Math.Exp(value) : value;
        }
    }
}
