/*
 * Returns "LMC310SystemDrawing", which matches the WindowId metadata exported by
 * LMC310SystemDrawingWindowExtension under the same extension GUID.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.LMC310
{
    [Export(typeof(IOverviewExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "95CB53ED-28F9-46F4-A228-A728CAAE6166")]
    public class OverviewExtensionPoint : IOverviewExtensionPoint
    {
        public string GetSystemDrawingId()
        {
            return "LMC310SystemDrawing";
        }
    }
}
