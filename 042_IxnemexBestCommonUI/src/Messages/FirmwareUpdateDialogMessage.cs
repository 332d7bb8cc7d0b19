/*
 * Carries one of two dialog requests over MvvmLight messaging: the parameterless form requests a
 * firmware update, while the four-argument form requests commissioning and carries the compressor
 * and refrigerant details.
 */
using GalaSoft.MvvmLight.Messaging;

namespace Ixnemex.Best.Common.UI.Messages
{
    public class FirmwareUpdateDialogMessage : MessageBase
    {
        private readonly bool _updateFirmware;
        private readonly bool _commisson;
        private readonly string _compressorVariantNumber;
        private readonly string _compressorSerialNumber;
        private readonly string _refrigerantName;
        private readonly int? _applicationType;

        /// <summary>
        /// Sets UpdateFirmware true and Commisson false; the string properties stay null and
        /// ApplicationType has no value.
        /// </summary>
        public FirmwareUpdateDialogMessage()
        {
            this._updateFirmware = true;
            this._commisson = false;
        }

        /// <summary>
        /// Sets Commisson true and UpdateFirmware false, so each constructor leaves exactly one
        /// flag true; the arguments are stored as given, including null.
        /// </summary>
        public FirmwareUpdateDialogMessage(string compressorVariantNumber, string compressorSerialNumber, string refrigerantName, int? applicationType)
        {
            this._updateFirmware = false;
            this._commisson = true;
            this._compressorVariantNumber = compressorVariantNumber;
            this._compressorSerialNumber = compressorSerialNumber;
            this._refrigerantName = refrigerantName;
            this._applicationType = applicationType;
        }

        public bool UpdateFirmware => this._updateFirmware;

        public bool Commisson => this._commisson;

        public string CompressorVariantNumber => this._compressorVariantNumber;

        public string CompressorSerialNumber => this._compressorSerialNumber;

        public string RefrigerantName => this._refrigerantName;

        public int? ApplicationType => this._applicationType;
    }
}
