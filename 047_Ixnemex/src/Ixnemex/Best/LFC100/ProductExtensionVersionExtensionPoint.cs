/*
 * Builds, once at construction, the version record this extension reports to the host. It
 * identifies the extension by the name and version of the assembly that contains this code, under
 * the "Extension_Definition" table. The property then returns that same instance on every read.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using System;
using System.ComponentModel.Composition;
using System.Reflection;

namespace Ixnemex.Best.LFC100
{
  [Export(typeof(IProductExtensionVersionExtensionPoint)), ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
  public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
  {
    private ProductExtensionVersion productExtensionVersion;

    public ProductExtensionVersionExtensionPoint()
    {
      const string table = "Extension_Definition";
      var name = GetExtensionName();
      // If no version can be read, it falls back to 0.0.0 instead of passing null.
      var version = Assembly.GetExecutingAssembly()?.GetName()?.Version ?? new Version(0, 0, 0);
      productExtensionVersion = new ProductExtensionVersion(table, name, version);
    }

    public ProductExtensionVersion ProductExtensionVersion
    {
      get { return productExtensionVersion; }
    }

    private static string GetExtensionName()
    {
      var assembly = Assembly.GetExecutingAssembly();
      if (assembly is null)
      {
        // A null name is passed on unchanged to the version record.
        return null;
      }
      return assembly.GetName()?.Name;
    }
  }
}
