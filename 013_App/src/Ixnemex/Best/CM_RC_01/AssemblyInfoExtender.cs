/*
 * Declares three attribute classes: a parameterless marker for properties, fields, parameters and
 * return values, an attribute taking one string, and ParameterNameAttribute, which keeps the name
 * it is given and may be applied several times to one target.
 */
using System;

namespace Ixnemex.Best.CM_RC_01
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    sealed class MemberMarkerAttribute : Attribute
    {
        public MemberMarkerAttribute()
        {
        }
    }
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    sealed class ParameterNameAttribute : System.Attribute
    {
        public ParameterNameAttribute(string parameterName)
        {
            this.ParameterName = parameterName;
        }
        public string ParameterName { get; }
    }
}
