/*
 * Starts an XModem firmware update. The subclass supplies the register and value that put the
 * device into file-receive mode. These go into a SimpleFirmwareUpdater along with a callback that
 * reconnects and then validates. The WaitForComPort and LegacyXModemSpeed settings are read when
 * UpdateFirmwareXModem is called, so they must be set before that call to take effect.
 */
using Core;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
// using Ixnemex.Core.Environment; (namespace declared nowhere in the suite)
using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Extension;

public abstract class FirmwareUpdateXModemExtensionPointBase : FirmwareUpdateExtensionPointBase, IFirmwareUpdateXModemExtensionPoint, IFirmwareUpdateExtensionPoint
{
    private bool _waitForComPort;

    private bool _legacyXModemSpeed;

    public abstract string XmodemFileReceiveCommandRegisterName { get; }

    public abstract double XmodemFileReceiveCommandValue { get; }

    public bool WaitForComPort
    {
        get
        {
            return _waitForComPort;
        }
        set
        {
            _waitForComPort = value;
        }
    }

    public bool LegacyXModemSpeed
    {
        get
        {
            return _legacyXModemSpeed;
        }
        set
        {
            _legacyXModemSpeed = value;
        }
    }

    public virtual void UpdateFirmwareXModem(IProjectContext projectContext, string firmwareFile, Func<bool?> validateAfterUpdate)
    {
        var updater = new SimpleFirmwareUpdater(projectContext, XmodemFileReceiveCommandRegisterName, XmodemFileReceiveCommandValue, firmwareFile, () =>
        {
            // When Reconnect returns null, the update is reported as not validated (false), and
            // validateAfterUpdate is never invoked.
            var reconnectTask = projectContext.Reconnect(ReconnectDefaults.Value);
            if (reconnectTask != null)
            {
                // Blocks until the reconnect completes, so validateAfterUpdate sees the restarted
                // device.
                Task.Factory.FromAsync<IAsyncResult>(reconnectTask, result => result).Wait();
                return validateAfterUpdate();
            }
            return false;
        }, WaitForComPort, LegacyXModemSpeed);
        // The update task is not awaited, so this call returns once the worker has been handed
        // over.
        _ = projectContext.DeviceManager.UpdateFirmwareAsync(updater.UpdateSimpleFirmwareWorker);
    }
}
