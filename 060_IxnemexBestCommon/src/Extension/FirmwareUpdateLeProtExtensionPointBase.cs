/*
 * Starts an LE-protocol firmware update. The subclass supplies the reboot command register, its
 * value and the target file name, and these are packaged into a SimpleFirmwareUpdaterLeProt. Its
 * worker is then handed to the device manager.
 */
using System;
using System.Threading.Tasks;
using Core;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.Extension;

public abstract class FirmwareUpdateLeProtExtensionPointBase : FirmwareUpdateExtensionPointBase, IFirmwareUpdateLeProtExtensionPoint, IFirmwareUpdateExtensionPoint
{
    public abstract string LeProtRebootCommandRegisterName { get; }

    public abstract double LeProtRebootCommandValue { get; }

    public abstract string LeProtTargetFileName { get; }

    public virtual void UpdateFirmwareLeProt(IProjectContext projectContext, string firmwareFile, Func<bool?> validateAfterUpdate)
    {
        var updater = new SimpleFirmwareUpdaterLeProt(projectContext, LeProtRebootCommandRegisterName, LeProtRebootCommandValue, LeProtTargetFileName, firmwareFile, () =>
        {
            // A null reconnect result makes validation report false without running
            // validateAfterUpdate.
            var reconnectTask = projectContext.Reconnect(ReconnectDefaults.Value);
            if (reconnectTask != null)
            {
                // Wraps the IAsyncResult in a task and blocks this thread until reconnecting
                // finishes, so validation only runs against the reconnected device.
                Task.Factory.FromAsync<IAsyncResult>(reconnectTask, result => result).Wait();
                return validateAfterUpdate();
            }
            return false;
        });
        // The returned task is discarded, so this method does not wait for the update.
        _ = projectContext.DeviceManager.UpdateFirmwareAsync(updater.UpdateSimpleFirmwareWorkerLeProt);
    }
}
