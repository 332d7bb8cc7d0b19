namespace Metadata {
    using System;

    /// <summary> Assembly info </summary>
    class AssemblyInfoAttribute : Attribute {
        /// <summary>Constructor of "AssemblyInfoAttribute".</summary>
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
