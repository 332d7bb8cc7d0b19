using System;
using System.Runtime.CompilerServices;
using AssemblyInfoAttribute = Extensions.AssemblyInfoAttribute;

[assembly: InternalsVisibleTo("BEST.LMC310.Test")]
[assembly: AssemblyInfo("Ixnemex LMC310")]

namespace Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Property
                           | System.AttributeTargets.Field
                           | System.AttributeTargets.Parameter
                           | System.AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class MarkerAttribute : System.Attribute
    {
        public MarkerAttribute()
        {
        }
    }

    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    internal sealed class NamedParameterAttribute : Attribute
    {
        public string ParameterName { get; }

        public NamedParameterAttribute(string parameterName) => this.ParameterName = parameterName;
    }
}
