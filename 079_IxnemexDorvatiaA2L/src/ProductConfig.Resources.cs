using System.IO;
using System.Linq;
using System.Reflection;

namespace Ixnemex.DorvatiaA2L
{
  public partial class ProductConfig
  {
    /// <summary>
    /// Name of the LeLoc device file embedded in this assembly (the one XML resource under the
    /// product's namespace).
    /// </summary>
    private static string FindBaseResourceName()
    {
      var prefix = typeof(ProductConfig).Namespace + ".";
      var name = Assembly.GetExecutingAssembly().GetManifestResourceNames()
        .FirstOrDefault(n => n.StartsWith(prefix) && n.EndsWith(".xml"));
      if (name == null) throw new FileNotFoundException("No LeLoc device file is embedded under " + prefix);
      return name;
    }
  }

  /// <summary>
  /// Value of the PropertyFlags attribute that the read-only test of ProductConfig compares
  /// against; taken as 1, the code the Dorvatia device file (IsReadOnlyFunc of that product)
  /// compares its register type with. No device file is in the tree to confirm it.
  /// </summary>
  internal enum PropertyFlags
  {
    ReadOnly = 1
  }
}
