/*
 * Attribute accepting one string argument; its constructor keeps no state.
 */
using System;

namespace Support;

internal class AssemblyInfoAttribute : Attribute
{
	public AssemblyInfoAttribute(string str)
	{
	}
}
