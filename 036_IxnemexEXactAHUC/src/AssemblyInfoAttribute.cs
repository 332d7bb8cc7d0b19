/*
 * Declares an attribute that accepts a string and stores none of it.
 */
using System;

namespace Ixnemex.EXact_AHUC
{
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
