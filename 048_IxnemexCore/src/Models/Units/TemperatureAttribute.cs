/*
 * Marks a target as temperature-related; IsGeneral stays false unless passed true.
 */
using System;

namespace Ixnemex.Core.Models.Units
{
    public class TemperatureAttribute : Attribute
    {
        public TemperatureAttribute() : this(false)
        {
        }

        public TemperatureAttribute(bool isGeneral)
        {
            IsGeneral = isGeneral;
        }

        public bool IsGeneral { get; }
    }
}
