namespace MapWinPlugin
{
    /// <summary>
    /// A sample: its position and value Z, and what cross-validation finds for it (the value
    /// interpolated there, its kriging error and its residual).
    /// </summary>
    public class Kpoint
    {
        public Kpoint(double x, double y, double z, int id)
        {
            X = x;
            Y = y;
            Z = z;
            ID = id;
        }

        public int ID { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double Zinte { get; set; }
        public double Error { get; set; }
        public double SdtError { get; set; }
    }
}
