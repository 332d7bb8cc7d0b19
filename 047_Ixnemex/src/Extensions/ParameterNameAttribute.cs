/*
 * An attribute that holds one parameter name. It can be used several times on a property, return
 * value or method parameter, and it is not inherited.
 */
using System;

namespace Extensions
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.ReturnValue | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    internal sealed class ParameterNameAttribute : Attribute
    {
        public ParameterNameAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; }
    }
}
