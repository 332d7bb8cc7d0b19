/*
 * An attribute that takes one string, ignores it and stores nothing.
 */
using System;

namespace Extensions
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
