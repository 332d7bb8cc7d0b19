/*
 * Declares an attribute that accepts a string and keeps nothing from it.
 */
namespace Ixnemex.LMC310
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
