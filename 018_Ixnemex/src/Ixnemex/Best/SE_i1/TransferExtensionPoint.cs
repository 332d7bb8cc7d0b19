/*
 * Exports a transfer extension bound to the standard transfer window. It adds no behaviour of its
 * own: no user values are cleared on transfer, no commissioning handler is supplied, and
 * validation always passes.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using System.Windows;
// using Ixnemex.LePack.Internal.Model; (no such namespace in this version)
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core;

namespace Ixnemex.Best.SE_i1;

[Export(typeof(ITransferExtensionPoint))]
[ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
public class TransferExtensionPoint : ITransferExtensionPoint
{
    private readonly string _windowId = WindowIds.TransferWindow;
    /// <summary>
    /// The set starts empty and is returned by reference, so callers share this one instance.
    /// </summary>
    private readonly HashSet<string> _userValuesToClearOnTransfer = new HashSet<string>
    {
    };

    public TransferExtensionPoint()
    {
    }

    public string WindowId => _windowId;

    public HashSet<string> UserValuesToClearOnTransfer => _userValuesToClearOnTransfer;

    public ICommissioningDataTransferHandler? CommissioningDataTransferHandler => null;

    /// <summary>
    /// Accepts any input, including an empty sequence, and reports no problems as null rather than
    /// as an empty list.
    /// </summary>
    public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string>? problems)
    {
        problems = null;
        return true;
    }
}
