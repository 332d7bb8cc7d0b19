/*
 * Declares an attribute whose constructor takes one string and discards it.
 */
using System;

namespace Ixnemex.LMC320
{
    class AssemblyInfoAttribute: Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
