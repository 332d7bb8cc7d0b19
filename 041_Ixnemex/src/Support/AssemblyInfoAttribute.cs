using System;

namespace Support
{
    /// <summary>
    /// Stamp assemblies with build info
    /// </summary>
    class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// Create new instance of AssemblyInfoAttribute
        /// </summary>
        /// <param name="str">Formatted string with build information</param>
        public AssemblyInfoAttribute(string str) { }
    }
}
