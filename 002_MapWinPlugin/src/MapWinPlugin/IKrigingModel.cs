namespace MapWinPlugin
{
    /// <summary>
    /// A semivariogram model: nugget C0, partial sill C1 and Range.
    /// </summary>
    public interface IKrigingModel
    {
        double C0 { get; set; }
        double C1 { get; set; }
        double Range { get; set; }
        double GetValue(double h);
    }
}
