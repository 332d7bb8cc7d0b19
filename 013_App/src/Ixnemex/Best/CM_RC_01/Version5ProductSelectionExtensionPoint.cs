/*
 * Maps the version 5 setup item text of the CM-RC-01 protection module to its setup choice Guid in
 * SetupChoiceCatalog. Any other text yields Guid.Empty.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
// using Ixnemex.Best.CM_RC_01.Leloc.MappingValue; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            if (setupItemText == ProtectionModules.CM_RC_01)
            {
                return new Guid("518981a9-fc29-40ff-8489-2ffd130f36ac");
            }

            return Guid.Empty;
        }
    }
}
