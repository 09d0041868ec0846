namespace MellaFen.Client.Common
{
    using System;

    /// <summary>
    /// Marks an enum whose values are character codes (Yes = 0x59 is 'Y'), stored and sent as that
    /// character.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class IsCharValueAttribute : Attribute
    {
    }
}
