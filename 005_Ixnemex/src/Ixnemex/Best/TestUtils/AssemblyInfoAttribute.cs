/*
 * Defines an internal attribute whose constructor accepts one string and keeps nothing.
 */
using System;

namespace Ixnemex.Best.TestUtils
{
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
