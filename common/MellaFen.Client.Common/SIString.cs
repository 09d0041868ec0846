namespace MellaFen.Client.Common
{
    using System.Text;

    /// <summary>
    /// String helpers of the till.
    /// </summary>
    public static class SIString
    {
        // GB2312 codes at which each initial starts: the common hanzi (0xB0A1-0xD7F9) are ordered by
        // pinyin. Initials I, U and V start no syllable.
        private static readonly int[] InitialStarts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// The first letters of a name's pinyin: the upper-case initial of each character ("苹果"
        /// gives "PG"); a character that is no common hanzi is kept upper-cased ("A4纸" gives
        /// "A4Z"). Null or blank gives "".
        /// </summary>
        public static string GetFirstWord(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in name.Trim())
            {
                sb.Append(GetInitial(c));
            }
            return sb.ToString();
        }

        private static char GetInitial(char c)
        {
            if (c > 0x7F)
            {
                byte[] bytes = Encoding.GetEncoding("gb2312").GetBytes(c.ToString());
                if (bytes.Length == 2)
                {
                    int code = bytes[0] << 8 | bytes[1];
                    for (int i = 0; i < Initials.Length; i++)
                    {
                        if (code >= InitialStarts[i] && code < InitialStarts[i + 1])
                        {
                            return Initials[i];
                        }
                    }
                }
            }
            return char.ToUpperInvariant(c);
        }
    }
}
