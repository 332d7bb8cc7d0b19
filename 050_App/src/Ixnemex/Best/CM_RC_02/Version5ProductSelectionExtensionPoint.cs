/*
 * Maps a version-5 setup item text to the CM-RC-02 setup GUID used in SetupChoices.
 */
using System;
using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.CM_RC_02
{
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            // Only the exact, case-sensitive text "CM-RC-02" matches; any other text, including
            // null, yields Guid.Empty.
            if (setupItemText == "CM-RC-02")
                return new Guid("443B05BC-47CB-4610-8FC3-C8C146FC3A96");
            return Guid.Empty;
        }
    }
}
