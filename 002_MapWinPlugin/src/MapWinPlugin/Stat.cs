namespace MapWinPlugin
{
    /// <summary>
    /// A running sum: a Stat of a value, added with +.
    /// </summary>
    public class Stat
    {
        public double value;

        /// <summary>
        /// An empty sum: 0, or NaN when isNull.
        /// </summary>
        public Stat(bool isNull)
        {
            value = isNull ? double.NaN : 0;
        }

        public Stat(double value)
        {
            this.value = value;
        }

        public static Stat operator +(Stat a, Stat b)
        {
            return new Stat(a.value + b.value);
        }
    }
}
