/*
 * Defines an empty marker attribute with no properties or arguments.
 */
using System;

namespace MellaFen.Client.Model
{
    public class NotMappedAttribute:Attribute
    {
    }
}
