namespace MellaFen.Client.Common
{
    using System;

    /// <summary>
    /// Conversions between enums and the text they are stored as.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// The stored text of an enum value: its character for an [IsCharValue] enum ('Y' for
        /// 0x59), otherwise its number.
        /// </summary>
        public static string EnumCharStr(Enum value)
        {
            long number = Convert.ToInt64(value);
            return IsCharValue(value.GetType()) ? ((char)number).ToString() : number.ToString();
        }

        /// <summary>
        /// The enum value stored as text: the character code of a one-character text for an
        /// [IsCharValue] enum ("Y" gives 0x59), otherwise the name or number. Null or empty text
        /// gives the enum's default.
        /// </summary>
        public static T ConvertToEnum<T>(this string value) where T : struct
        {
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }
            if (IsCharValue(typeof(T)) && value.Length == 1)
            {
                return (T)Enum.ToObject(typeof(T), (int)value[0]);
            }
            return (T)Enum.Parse(typeof(T), value, true);
        }

        private static bool IsCharValue(Type enumType)
        {
            return enumType.IsDefined(typeof(IsCharValueAttribute), false);
        }
    }
}
