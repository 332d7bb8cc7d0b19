using System;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    /// <summary>
    /// Marks a property, field, parameter or return value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class MemberTargetAttribute : Attribute
    {
        public MemberTargetAttribute()
        {
        }
    }

    /// <summary>
    /// Names the parameter that a property, parameter or return value relates to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    internal sealed class ParameterNameAttribute : Attribute
    {
        public ParameterNameAttribute(string parameterName)
        {
            // This is the name of the parameter that the marked member relates to.
            ParameterName = parameterName;
        }

        public string ParameterName
        {
            get;
        }
    }
}
