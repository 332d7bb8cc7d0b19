using System;

namespace Ixnemex.Best.SE_i1
{
    /// <summary>
    /// Marker attribute for properties, fields, parameters and return values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class MarkerAttribute : Attribute
    {
    }

    /// <summary>
    /// Attribute that refers to a parameter by its name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    internal sealed class ParameterNameAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterNameAttribute"/> class.
        /// </summary>
        /// <param name="parameterName">The name of the referenced parameter.</param>
        public ParameterNameAttribute(string parameterName)
        {
            // Several of these attributes may sit on one target, as AllowMultiple is set.
            this.ParameterName = parameterName;
        }

        /// <summary>
        /// Gets the name of the referenced parameter.
        /// </summary>
        public string ParameterName { get; }
    }
}
