/*
 * Maps setup item text to a product Guid. When InstanceHolder027 accepts the text against one
 * string-table value, the Guid parsed from entry 5801 is returned; otherwise the result is
 * Guid.Empty.
 */
using System;
using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;

using Ixnemex.Core.Extensions;
using Ixnemex.Core.Models;
namespace Ixnemex.Best.Zalmefen.LHV6E
{
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {

        public System.Guid SetupItemTextToGuid(string setupItemText)
        {
            if (InstanceHolder027.Invoke(setupItemText, StringTable.ReadString(6273)))
            {
                // Entry 5801 is the same Guid string SetupItemCatalog gives its single item, which
                // keeps the two in step; a malformed string would throw FormatException.
                return new Guid(StringTable.ReadString(5801));
            }
            return System.Guid.Empty;
        }
    }
}
