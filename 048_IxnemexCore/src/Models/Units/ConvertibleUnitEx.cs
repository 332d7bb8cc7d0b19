/*
 * Maps unit names to ConvertibleUnit values using the UnitBindingAttribute on each enum member.
 * The map is built once, by reflection, on the first real lookup, and is then cached. GetBoundUnit
 * returns null for a blank name without building the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixnemex.Common.Collections;

namespace Ixnemex.Core.Models.Units
{
    public static class ConvertibleUnitEx
    {
        /// <summary>
        /// Keys are the attribute's UnitName and values come from Enum.Parse on the member name.
        /// The default comparer makes lookups case-sensitive. Two members with the same UnitName
        /// make ToDictionary throw on first access, and Lazy caches that exception.
        /// </summary>
        private readonly static Lazy<IDictionary<string, ConvertibleUnit>> boundUnits =
            new Lazy<IDictionary<string, ConvertibleUnit>>(() =>
            {
                        // GetMembers also returns inherited public methods, but only members that
                        // carry the attribute pass the null filter.
                        return (from member in typeof(ConvertibleUnit).GetTypeInfo().GetMembers()
                                select new
                                {
                                    member,
                                    UnitName = ((IEnumerable<Attribute>)member.GetCustomAttributes(typeof(UnitBindingAttribute))).Cast<UnitBindingAttribute>().FirstOrDefault()?.UnitName
                                } into c
                        where c.UnitName != null
                                select new
                                {
                                    UnitName = c.UnitName,

                                    Value = (ConvertibleUnit)Enum.Parse(typeof(ConvertibleUnit), c.member.Name)
                                }).ToDictionary(k => k.UnitName, v => v.Value);
            }
            );

        public static ConvertibleUnit? GetBoundUnit(this string unitName)
        {
            ConvertibleUnit? result = null;
            // A null, empty or whitespace name returns null early, so the map is never built for
            // it.
            if (String.IsNullOrWhiteSpace(unitName))
            {
                return result;
            }

            return boundUnits.Value.GetNullableValue(unitName);
        }
    }
}
