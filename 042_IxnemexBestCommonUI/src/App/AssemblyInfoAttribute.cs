/*
 * Attribute whose constructor takes one string and discards it.
 */
using System;

namespace App
{
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
