/*
 * Supplies this product's transfer settings. Four unit user values are marked to be cleared on
 * transfer, and a commissioning data handler is built from the imported extension manager.
 * Validation accepts any set of parameters.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.LFC100;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using ProductGuids = Ixnemex.LFC100.ProductGuids;

namespace Ixnemex.Best.LFC100
{
  [Export(typeof(ITransferExtensionPoint)), ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
  public class TransferExtensionPoint : ITransferExtensionPoint
  {
    private readonly string windowKey;
    /// <summary>
    /// The property returns this same set instance rather than a copy, so any change a caller makes
    /// is seen by later callers.
    /// </summary>
    private readonly HashSet<string> userValuesToClear;
    private ICommissioningDataTransferHandler commissioningDataTransferHandler;

    [ImportingConstructor]
    public TransferExtensionPoint(IExtensionManager extensionManager)
    {
      userValuesToClear = new HashSet<string>(new[]
      {
        "Unit.AnodeCurrent",
        "Unit.AnodeMillivolt",
        "Unit.FillingMethod",
        "Unit.Fan1ProtectionCurrent"
      });

      // Created once per instance. Because the property setter is private, the handler is fixed
      // after construction.
      CommissioningDataTransferHandler = new global::Extensions.CommissioningDataTransferHandler(extensionManager);
    }

    public string WindowId => windowKey;
    public HashSet<string> UserValuesToClearOnTransfer => userValuesToClear;
    public ICommissioningDataTransferHandler CommissioningDataTransferHandler { get => commissioningDataTransferHandler; private set => commissioningDataTransferHandler = value; }

    public bool ValidateUserValues(IEnumerable<Core.Models.Parameter> parameters, out IEnumerable<string> problems)
    {
      // No problems are reported: the list stays null and the result is true whatever parameters
      // are passed.
      problems = null;
      return true;
    }
  }
}
