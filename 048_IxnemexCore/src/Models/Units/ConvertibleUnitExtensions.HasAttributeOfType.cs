using System;

namespace Ixnemex.Core.Models.Units
{
    public static partial class ConvertibleUnitExtensions
    {
        /// <summary>
        /// Whether the unit carries an attribute of the given type.
        /// </summary>
        public static bool HasAttribute(this ConvertibleUnit unit, Type attributeType)
        {
            return unit.GetAttribute(attributeType) != null;
        }
    }
}
