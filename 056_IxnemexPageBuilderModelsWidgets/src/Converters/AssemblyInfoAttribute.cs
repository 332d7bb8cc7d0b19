/*
 * Declares an attribute whose constructor takes a string and ignores it.
 */
using System;

namespace Converters
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {

        }
    }
}
