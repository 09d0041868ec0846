/*
 * Marker attribute with no members; only its presence carries meaning.
 */
using System;

namespace MellaFen.AuthorizePay
{
    [Serializable]
    public class EvnInfoHelperAttribute : Attribute
    {
    }
}
