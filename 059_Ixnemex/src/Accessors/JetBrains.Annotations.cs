/*
 * Declares attribute types for marking code elements. None of them has behaviour, and
 * ParameterNameAttribute only stores the name passed to it.
 */
namespace Accessors
{
    using System;

    internal class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// The string argument is accepted but not kept anywhere.
        /// </summary>
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class ValueMarkerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    internal sealed class ParameterNameAttribute : Attribute
    {
        public ParameterNameAttribute(string parameterName)
        {
            this.ParameterName = parameterName;
        }

        public string ParameterName { get; }
    }
}
