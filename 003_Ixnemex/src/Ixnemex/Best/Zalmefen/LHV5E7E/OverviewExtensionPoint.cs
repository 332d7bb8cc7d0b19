using Ixnemex.Best.Common.Extension;
using System;
using System.Windows.Controls;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(IOverviewExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class OverviewExtensionPoint : IOverviewExtensionPoint
    {
        /// <summary>
        /// Returns the Icons type object itself, not an instance of it.
        /// </summary>
        public Type GetSystemDrawingType()
        {
            return typeof(LHV5E7E.Custom.Icons);
        }

        /// <summary>
        /// No window of this product is a system drawing (the drawing is the type above), so the
        /// overview shows none.
        /// </summary>
        public string GetSystemDrawingId()
        {
            return null;
        }
    }
}
