/*
 * Defines an attribute whose single settable Name is supplied through its constructor.
 */
using System;

namespace MellaFen.Client.Model
{
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name) {
            Name = name;
        }

        public string Name { get; set; }
    }

}
