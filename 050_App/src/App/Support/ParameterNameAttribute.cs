/*
 * Attribute recording a parameter name, repeatable on properties, parameters and return values,
 * and not inherited.
 */
using System;

namespace App.Support
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = true)]
    sealed class ParameterNameAttribute : Attribute
    {
        public ParameterNameAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }
        public string ParameterName { get; }
    }

}
