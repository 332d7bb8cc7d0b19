/*
 * Declares an assembly attribute whose constructor takes a string and keeps nothing.
 */
using System;

namespace Ixnemex.Best.LFC201
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
