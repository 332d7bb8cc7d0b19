/*
 * An attribute taking one string argument, which its constructor ignores.
 */
using System;

namespace Ixnemex.RalraFen
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str) { }
    }
}
