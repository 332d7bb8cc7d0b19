using System;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class MemberMarkerAttribute : Attribute
    {
        public MemberMarkerAttribute()
        { }
    }

    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    internal sealed class ParameterNameAttribute : Attribute
    {
        public ParameterNameAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; }

    }
}
