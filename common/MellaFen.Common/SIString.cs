namespace MellaFen.Common
{
    /// <summary>
    /// Lenient conversions of database and device values.
    /// </summary>
    public static class SIString
    {
        public static int TryInt(object value, int defaultValue)
        {
            int result;
            return value != null && int.TryParse(value.ToString().Trim(), out result) ? result : defaultValue;
        }

        public static decimal TryDec(object value)
        {
            decimal result;
            return value != null && decimal.TryParse(value.ToString().Trim(), out result) ? result : 0m;
        }
    }
}
