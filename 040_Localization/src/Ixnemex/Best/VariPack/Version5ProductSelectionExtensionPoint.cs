/*
 * Turns a setup item's display text into a product Guid for version 5 product selection, and
 * recognises only one text.
 */
using Ixnemex.Best.Common.Extension;
using System;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.VariPack
{
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            // The match is an exact, case-sensitive string comparison.
            if (setupItemText == "Variable frequency drive")
            {
                return new Guid("CA34F9AC-5C90-45FB-9999-4838960FDF5D");
            }

            // Any other text, including null, gives Guid.Empty instead of throwing.
            return Guid.Empty;
        }
    }
}
