/*
 * A marker attribute with no members for fields, parameters, properties and return values, not
 * inherited.
 */
using System;

namespace Extensions
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class SnapshotIgnoreAttribute : Attribute
    {
    }
}
