/*
 * Maps setup item text to a fixed Guid for version 5 product selection, exported through MEF with
 * the same ExtensionGuid metadata as this module's other extension points.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.Common.HMI;
    using Ixnemex.Best.Common.Models;
    using System;
    using System.ComponentModel.Composition;

    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            // Exact, case-sensitive match: "state option", any other text or null all return
            // Guid.Empty.
            if (setupItemText == "State option")
            {
                return new Guid("446E6248-9830-47B1-4ACF-A4C0C6B277D1");
            }

            return Guid.Empty;
        }
    }
}
