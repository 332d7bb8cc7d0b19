/*
 * Converts the setup item text of a version-5 product selection into the product GUID this
 * extension handles. Ten product texts are recognised. Matching is exact and case-sensitive, so
 * any other text gives Guid.Empty.
 */
using ProductGuids = Ixnemex.LFC100.ProductGuids;
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.LFC100
{
  [Export(typeof(IVersion5ProductSelectionExtensionPoint)), ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
  public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
  {
    public Version5ProductSelectionExtensionPoint()
    {
    }

    public Guid SetupItemTextToGuid(string setupItemText)
    {
      // For example, "CSVH25-160Y-40A" returns ProductGuids.CSVH25_160Y_40A, while
      // "csvh25-160y-40a" falls through to the default.
      switch (setupItemText)
      {
        case "CSVH24-125Y-40A":
          return ProductGuids.CSVH24_125Y_40A;
        case "CSVH25-160Y-40A":
          return ProductGuids.CSVH25_160Y_40A;
        case "CSVH26-200Y-40A":
          return ProductGuids.CSVH26_200Y_40A;
        case "CSVH38-290Y-40A":
          return ProductGuids.CSVH38_290Y_40A;

        case "CSCVH24-125Y-40A":
          return ProductGuids.CSCVH24_125Y_40A;
        case "CSCVH25-160Y-40A":
          return ProductGuids.CSCVH25_160Y_40A;
        case "CSCVH26-200Y-40A":
          return ProductGuids.CSCVH26_200Y_40A;
        case "CSCVH38-290Y-40A":
          return ProductGuids.CSCVH38_290Y_40A;

        case "CSVW26-200MY-40M":
          return ProductGuids.CSVW26_200MY_40M;

        case "CSCVW26-200MY-40M":
          return ProductGuids.CSCVW26_200MY_40M;

        // A null setupItemText also lands here, because no case matches null.
        default:
          return Guid.Empty; // Product is not being managed by this extension
      }
    }
  }
}
