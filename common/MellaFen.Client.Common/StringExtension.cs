namespace MellaFen.Client.Common
{
    using System;

    /// <summary>
    /// Extensions on strings and amounts.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// True for a string that is neither null nor empty.
        /// </summary>
        public static bool HasValue(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The amount with two decimals, 2 gives "2.00".
        /// </summary>
        public static string ToAmountString(this decimal value)
        {
            return value.ToString("0.00");
        }

        /// <summary>
        /// The amount rounded to two decimals without trailing zeros, 2.00 gives "2" and 2.505
        /// gives "2.51".
        /// </summary>
        public static string ToCutAmountString(this decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero).ToString("0.##");
        }
    }
}
