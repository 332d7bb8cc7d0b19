/*
 * Exports the base class unchanged through MEF under the ITimeUpdateExtensionPoint contract, with
 * an ExtensionGuid metadata entry that importers can read.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.SimpleIoc;
using Ixnemex.Best.Products;

namespace Ixnemex.Best.LFC100
{
    [Export(typeof(ITimeUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    public class TimeUpdateExtensionPoint : IcpTimeUpdateExtensionPoint
    {
        
    }
}
