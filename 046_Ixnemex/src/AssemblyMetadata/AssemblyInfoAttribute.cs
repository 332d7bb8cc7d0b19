/*
 * Declares an attribute whose constructor takes a string and keeps nothing.
 */
using System;

namespace AssemblyMetadata
{
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
