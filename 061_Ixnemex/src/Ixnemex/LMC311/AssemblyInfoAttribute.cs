/*
 * Attribute whose constructor accepts a string and stores nothing.
 */
namespace Ixnemex.LMC311
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
