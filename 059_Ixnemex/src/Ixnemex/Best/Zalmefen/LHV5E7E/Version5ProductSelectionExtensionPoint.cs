/*
 * Maps setup item text to a Guid: only a string equal to the code family constant, compared
 * ordinally and case-sensitively by ==, gives the setup item Guid also used by
 * SetupChoiceProvider. Any other text, null included, gives Guid.Empty.
 */
using System;
using System.ComponentModel.Composition;
using Accessors;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            if (setupItemText == SetupChoiceProvider.TheSetupCodeFamilyForLHProductGroup)
            {
                return new Guid(SelectionTypeConstants.ZalmefenLHSetupitemGuid);
            }
            return Guid.Empty;
        }
    }
}
