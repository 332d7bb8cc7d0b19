/*
 * Defines an attribute whose constructor accepts a string and discards it.
 */
namespace AssemblyMetadata
{
    using System;
    
    
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
