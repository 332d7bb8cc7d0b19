/*
 * Contract for live device updates as observables: reconnection, parameter changes as JSON, status
 * changes and user-device updates per boundary, plus setting a device's active view.
 */
using System;
using Lanvozo.Domain.DTO;
using Lanvozo.Domain.Utils;

namespace Lanvozo.Services.DeviceUpdate
{
    public interface IDeviceUpdateService
    {
        IObservable<bool> OnReconnected { get; }
        IObservable<string> DeviceParameterChangedJSON(int deviceId);
        IObservable<DeviceStatusUpdateArgs> DeviceStatusChanged(int deviceId);
        IObservable<UserDeviceUpdatedArgs> UserDeviceUpdated(string userId, int boundaryId);
        System.Threading.Tasks.Task SetActiveView(int deviceId, int viewId);
    }
}
