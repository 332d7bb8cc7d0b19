/*
 * Defines an attribute that holds a parameter name and can be repeated on one property, parameter
 * or return value, not inherited.
 */
using System;
namespace Support
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
	internal sealed class NamedParameterAttribute : Attribute
	{
		public string ParameterName { get; }

		public NamedParameterAttribute(string parameterName)
		{
			this.ParameterName = parameterName;
		}
	}
}
