/*
 * Describes a request for a device update dialog in one of two modes. The parameterless
 * constructor marks a firmware update. The other constructor marks commissioning and carries
 * compressor, refrigerant and valve data. All of this is fixed at construction. UpdateSuccess is
 * the only member that can change afterwards, so whoever handles the message can record the
 * outcome on the same instance the sender holds.
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.Messages
{
    public class DeviceUpdateDialogMessage : MessageBase
    {
        private readonly bool _updateFirmware;
        private readonly bool _commission;
        private readonly string? _compressorName;
        private readonly string? _compressorVariantNumber;
        private readonly string? _compressorSerialNumber;
        private readonly string? _refrigerantName;
        private readonly int? _coldPlateValveType;
        /// <summary>
        /// Stays false until a handler sets it.
        /// </summary>
        private bool _updateSuccess;

        /// <summary>
        /// Firmware mode: every compressor and refrigerant field remains null.
        /// </summary>
        public DeviceUpdateDialogMessage()
        {
            _updateFirmware = true;
            _commission = false;
        }

        /// <summary>
        /// Commissioning mode; the valve type may itself be null even here.
        /// </summary>
        public DeviceUpdateDialogMessage(string compressorName
            , string compressorVariantNumber
            , string compressorSerialNumber
            , string refrigerantName
            , int? coldPlateValveType)
        {
            _updateFirmware = false;
            _commission = true;
            _compressorName = compressorName;
            _compressorVariantNumber = compressorVariantNumber;
            _compressorSerialNumber = compressorSerialNumber;
            _refrigerantName = refrigerantName;
            _coldPlateValveType = coldPlateValveType;
        }

        public bool UpdateFirmware => _updateFirmware;

        public bool Commisson => _commission;

        public string? CompressorName => _compressorName;
        public string? CompressorVariantNumber => _compressorVariantNumber;
        public string? CompressorSerialNumber => _compressorSerialNumber;
        public string? RefrigerantName => _refrigerantName;
        public int? ColdPlateValveType => _coldPlateValveType;

        /// <summary>
        /// The only mutable member; its value depends entirely on whoever handles the message.
        /// </summary>
        public bool UpdateSuccess
        {
            get => _updateSuccess;
            set => _updateSuccess = value;
        }
    }
}
