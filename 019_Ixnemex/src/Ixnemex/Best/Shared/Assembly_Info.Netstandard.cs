/*
 * Defines a custom attribute whose constructor accepts a string and discards it.
 */
using System;

namespace Ixnemex.Best.Shared
{
    #pragma warning disable 414
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str)
        {
        }
    }
}
