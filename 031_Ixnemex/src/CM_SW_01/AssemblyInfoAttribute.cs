/*
 * Attribute taking one string argument, which its constructor ignores.
 */
using System;

namespace Ixnemex.CM_SW_01
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
