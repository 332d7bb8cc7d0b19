/*
 * Exports, through MEF under an ExtensionGuid metadata value, an IOverviewExtensionPoint whose
 * GetSystemDrawingId returns one string read from StringResources by fixed index.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Support;

namespace Ixnemex.Best.LMC320
{
    [ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
    [Export(typeof (IOverviewExtensionPoint))]
    public class OverviewExtensionPoint : IOverviewExtensionPoint
    {
        public string GetSystemDrawingId()
        {
            return StringResources.ReadString(2531);
        }
    }
}
