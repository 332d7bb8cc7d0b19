using System;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    /// <summary>
    /// Carries build information of the assembly.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// The build string is accepted but not stored.
        /// </summary>
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
