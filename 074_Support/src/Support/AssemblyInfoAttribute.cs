/*
 * Defines an attribute that takes one string and keeps none of it.
 */
using System;

namespace Support
{
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
