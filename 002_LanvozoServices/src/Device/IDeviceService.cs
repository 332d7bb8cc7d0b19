/*
 * Contract for device records and their configuration: creating, finding, updating and deleting
 * devices, listing the devices of a boundary, checking feature support per product, and reading or
 * changing parameters and alarm details through DTOs.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Lanvozo.Domain.Entities;
using Lanvozo.Domain.DTO;
using System.Net;
using teldetor.Domain;

namespace Lanvozo.Services.Device
{
    public interface IDeviceService
    {
        Task<Lanvozo.Domain.Entities.Device> CreateDevice(string deviceName, string serial, string address, Product product);
        Task<Lanvozo.Domain.Entities.Device> GetDeviceBySerialNumber(string serialNumber);
        Task<Lanvozo.Domain.Entities.Device> GetDeviceById(int deviceId);
        Task<Lanvozo.Domain.Entities.Device> UpdateDevice(Lanvozo.Domain.Entities.Device device);
        Task<List<Lanvozo.Domain.Entities.Device>> GetAllDevicesInBoundary(int boundaryId);
        Task<bool> DeleteDevice(Lanvozo.Domain.Entities.Device device);
        /// <summary>
        /// Feature support is looked up by product id and feature name, not by device id.
        /// </summary>
        Task<bool> IsDeviceFeatureSupported(string productId, string feature);
        Task<MobilePageConfigurationDTO> GetConfiguration(int deviceId);
        Task<ParameterDTO> GetParameter(int deviceId, string parameterId);
        Task<bool> UpdateDeviceParameter(DeviceParameterDTO deviceParameter);
        Task<MobilePageConfigurationDTO> GetAlarmDetails(int deviceId, string alarmId);
        Task<MobilePageConfigurationDTO> GetParameterDetails(int deviceId, string parameterId);
        /// <summary>
        /// Returns the raw HTTP status code of the clear request rather than a bool.
        /// </summary>
        Task<HttpStatusCode> ClearAlarm(int deviceId, string alarmId);
    }
}
