/*
 * Declares an attribute with no members, so applying it only marks a target.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class SignPropertyAttribute : Attribute
    {
        public SignPropertyAttribute()
        {

        }
    }
}
