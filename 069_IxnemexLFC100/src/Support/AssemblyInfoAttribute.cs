/*
 * Defines an attribute that takes one string and stores nothing.
 */
namespace Support
{
  internal class AssemblyInfoAttribute : System.Attribute
  {
    /// <summary>
    /// The string argument is discarded.
    /// </summary>
    public AssemblyInfoAttribute(string str)
    { }
  }
}
