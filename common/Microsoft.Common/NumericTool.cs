/*
 * Static number helpers: a parse check and rounding/formatting that follow the current culture,
 * and a per-user ID built from the clock plus a counter shared by the whole process.
 */
using System;
using System.Globalization;
using System.Threading;

namespace Microsoft.Common
{
    /// <summary>
    /// 数值工具
    /// </summary>
    public static class NumericTool
    {
        /// <summary>
        /// Shared by all threads; GetId bumps it atomically, so two calls in the same millisecond
        /// still get different low parts until the sum wraps modulo _scope.
        /// </summary>
        private static long s_sequence;

        /// <summary>
        /// 是否数值；_allowDecimal为false时只认整数
        /// </summary>
        public static bool IsNumeric(string _text, bool _allowDecimal)
        {
            decimal value;
            // NumberStyles.Integer allows only a sign and surrounding white space, so "1.5" fails;
            // Number also accepts the decimal point and thousands separators.
            return decimal.TryParse(_text, _allowDecimal ? NumberStyles.Number : NumberStyles.Integer, CultureInfo.CurrentCulture, out value);
        }

        /// <summary>
        /// 四舍五入到_decimalPlace位；_thousands加千位分隔符，_trimZero去掉末尾的0
        /// </summary>
        public static string Format(decimal _value, int _decimalPlace, bool _thousands, bool _trimZero)
        {
            decimal value = Math.Round(_value, _decimalPlace, MidpointRounding.AwayFromZero);
            // Example: 1234.5 with 2 places and _thousands uses "N2" and gives "1,234.50"; with
            // _trimZero that becomes "1,234.5", and 1234.00 becomes "1,234".
            string text = value.ToString((_thousands ? "N" : "F") + _decimalPlace);
            if (_trimZero && _decimalPlace > 0)
            {
                // Runs only when places > 0, so the zeros of an integer like "100" are never
                // trimmed; the separator is removed only after all trailing zeros are gone.
                text = text.TrimEnd('0').TrimEnd(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            }
            return text;
        }

        /// <summary>
        /// 生成用户范围内的ID：_userId * _scope + (当前毫秒数 + 序号) % _scope，同一进程内递增
        /// </summary>
        public static long GetId(long _scope, long _userId)
        {
            long ms = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
            // Example: scope 1000, user 5, (ms + sequence) % 1000 = 437 gives 5437. For positive
            // inputs the result lies in 5000..5999.
            return _userId * _scope + (ms + Interlocked.Increment(ref s_sequence)) % _scope;
        }
    }
}
