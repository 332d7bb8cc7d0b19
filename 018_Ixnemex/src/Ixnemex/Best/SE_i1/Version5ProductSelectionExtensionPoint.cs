/*
 * Maps a setup item text to a fixed GUID. Only an exact, case-sensitive match of the one known
 * text gives a GUID; null or any other text returns Guid.Empty.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.SE_i1;

[Export(typeof(IVersion5ProductSelectionExtensionPoint))]
[ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
{
    public Guid SetupItemTextToGuid(string setupItemText)
    {
        // The static string.Equals compares ordinally and returns false for null rather than
        // throwing.
        if(string.Equals(setupItemText, "Manual pumpdown (2 min)"))
        {
            return new Guid("DBA7F353-E879-4F3F-92F1-9110AD47EF36");
        }
        return Guid.Empty;
    }
}
