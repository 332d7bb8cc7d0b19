/*
 * Attribute that ignores its string; its type locates this assembly's resources.
 */
using System;

namespace Ixnemex.LMC320DALROTIX.DeviceLog
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
