/*
 * Attribute holding a unit name string that can be reassigned later.
 */
using System;

namespace Ixnemex.Core.Models.Units
{
    public class UnitBindingAttribute : Attribute
    {
        public UnitBindingAttribute(string unitName)
        {
            UnitName = unitName;
        }

        public string UnitName { get; set; }
    }
}
