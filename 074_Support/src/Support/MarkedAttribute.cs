/*
 * Defines an empty marker attribute for properties, fields, parameters and return values, not
 * inherited.
 */
using System;
namespace Support
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
	internal sealed class MarkedAttribute : Attribute
	{
	}
}
