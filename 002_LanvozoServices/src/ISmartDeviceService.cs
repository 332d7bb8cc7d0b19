/*
 * Contract for working with a device given through SetDevice and read back with GetDevice:
 * loading, reading and clearing its firmware info, listing and setting Wi-Fi networks and
 * credentials, checking Wi-Fi status, setting server URL and MQTT client id, reading serial number
 * and Modbus address, and transferring a certificate or firmware file.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lanvozo.Domain.Entities;
using Lanvozo.Utils;
using teldetor.Domain;
using teldetor.Services;

namespace Lanvozo.Services
{
    public interface ISmartDeviceService
    {
        IObservable<List<string>> WiFiNetworksUpdated { get; }

        void SetDevice(IxnemexDevice device);
        IxnemexDevice GetDevice();
        Task<FirmwareInfo> LoadDeviceFirmwareInfo();
        FirmwareInfo GetDeviceFirmwareInfo();
        void ClearDeviceFirmwareInfo();
        Task RefreshWiFiNetworks();
        Task SetWiFiCredentials(string ssid, string password);
        Task SetServerURL(string url);
        Task SetWifiConnect(int connect);
        Task<bool> IsWiFiConnected();
        Task<WiFiStatusEnum> GetWiFiConnectionStatus();
        Task TransferCertificate();
        Task<string> GetGWSerialNumber();
        Task<string> GetGWModbusAddress();
        Task SetMQTTClientId(string clientId);
        /// <summary>
        /// Emits float progress values for the file of the given firmware id; CancelTransferFile is
        /// the matching cancel call.
        /// </summary>
        IObservable<float> TransferFirmwareFile(string firmwareId);
        void CancelTransferFile();
    }
}
