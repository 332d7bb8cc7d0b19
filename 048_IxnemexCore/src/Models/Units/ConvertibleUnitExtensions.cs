/*
 * Reads attributes placed on ConvertibleUnit members by reflection. The lookup goes from the enum
 * value to its name via ToString, then to the member with that name. When that member has no
 * match, it falls back to the other names that share the value. The generic forms build on the
 * Type-based lookup and turn a missing attribute into null or false.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Ixnemex.Core.Models.Units
{
    public static partial class ConvertibleUnitExtensions
    {
        public static System.Attribute GetAttribute(this ConvertibleUnit unit, Type attributeType)
        {
            // Inherited attributes are not searched. A value with no named member, such as a cast
            // integer, makes ToString return digits, so GetMember returns an empty array and [0]
            // throws.
            return typeof(ConvertibleUnit).GetTypeInfo()
                .GetMember(unit.ToString())[0]
                .GetCustomAttributes(attributeType, false).Cast<Attribute>()
                .FirstOrDefault()
                // Another name of the same unit may be the one ToString gives: take the attribute
                // from the name that carries it.
                ?? typeof(ConvertibleUnit).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => (ConvertibleUnit)f.GetValue(null) == unit)
                .SelectMany(f => f.GetCustomAttributes(attributeType, false).Cast<Attribute>())
                .FirstOrDefault();
        }

        public static T GetAttribute<T>(this ConvertibleUnit unit) where T : System.Attribute
        {
            // The "as" cast gives null when no attribute of type T is found on any name of the
            // unit.
            return GetAttribute(unit, typeof(T)) as T;
        }

        public static bool HasAttribute<T>(this ConvertibleUnit unit)
            where T : System.Attribute
        {
            // True when any name of the unit carries T, including a name other than the one
            // ToString gives.
            return unit.GetAttribute<T>() != null;
        }

        public static bool HasSameAttributesAs(this ConvertibleUnit source, ConvertibleUnit target)
        {
            return typeof(ConvertibleUnit).GetTypeInfo()
                            .GetMember(source.ToString())[0]
                            .GetCustomAttributes(false)
                            .Any(x => source.HasAttribute(x.GetType()) == false);
        }
    }
}
