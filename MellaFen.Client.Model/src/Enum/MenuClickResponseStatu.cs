/*
 * Wraps a two-value Status enum; default numbering makes error 0 and success 1.
 */
using System;

namespace MellaFen.Client.Model.Enum
{
    public class MenuClickResponseStatu
    {
        public enum Status
        {
            error,
            success
        }
    }
}
