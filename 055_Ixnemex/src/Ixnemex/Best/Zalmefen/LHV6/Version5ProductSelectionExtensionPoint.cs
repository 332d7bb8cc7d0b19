/*
 * Maps a version 5 setup item text to the Guid of a product setup choice; only the selected
 * product index text is recognised.
 */
using System;
using System.ComponentModel.Composition;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV6
{
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata(nameof(Metadata.ExtensionGuid), "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            // Ordinal, case-sensitive match; the Guid matches the product choice in SetupChoices,
            // and other text gives Guid.Empty.
            if (string.Equals(setupItemText, Constants.SelectedProductIndex))
            {
                return new Guid("6bcefe99-30d7-4e95-8c69-aa255905a725");
            }

            return Guid.Empty;
        }
    }
}
