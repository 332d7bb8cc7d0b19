/*
 * Contract for gateway firmware: checking gateways for updates, downloading one with float
 * progress through an observable, cancelling the download, and storing firmware info.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lanvozo.Domain.DTO;
using Lanvozo.Domain.Entities;
using teldetor.Domain;

namespace Lanvozo.Services.Firmware
{
    public interface IFirmwareService
    {
        Task<List<FirmwareInfoDTO>> CheckDevicesForFirmwareUpdate(int[] gatewayIds);
        IObservable<float> DownloadFirmwareUpdate(int gatewayId, string firmwareId);
        Task UpdateGatewayFirmwareInfo(int gatewayId, FirmwareInfo fwInfo);
        void CancelDownload();
    }
}
