/*
 * Defines a single supplier member, value 0, with a Chinese Description label.
 */
using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    public enum SmsSupplier : byte
    {
        [Description("吉信通")]
        SmsSupplier = 0x00
    }
}
