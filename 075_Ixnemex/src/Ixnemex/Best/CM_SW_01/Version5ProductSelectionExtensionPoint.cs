/*
 * Maps setup item text from older product selections to the GUID of this product's current setup
 * choice.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.SetupVariants;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        public Version5ProductSelectionExtensionPoint()
        {
        }

        public Guid SetupItemTextToGuid(string setupItemText)
        {
            // Only the exact, case-sensitive text "PVF343" maps to the setup choice GUID defined
            // in SetupChoices; any other text gives Guid.Empty.
            if (setupItemText == "PVF343")
                return new Guid("DAE1661D-5C19-4218-BE17-D1E1398CB464");
            return Guid.Empty;
        }
    }
}
