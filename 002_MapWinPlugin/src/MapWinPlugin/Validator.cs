/*
 * Reports whether text parses as a double in the current culture, discarding the parsed value.
 */
namespace MapWinPlugin
{
    public static class Validator
    {
        public static bool IsDouble(string value)
        {
            double result;
            return double.TryParse(value, out result);
        }
    }
}
