using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Products;

namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// BEST extension point allowing continuous time update functionality to BEST.
    /// </summary>
    [Export(typeof(ITimeUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
    public class TimeUpdateExtensionPoint : IcpTimeUpdateExtensionPoint
    {
    }
}
