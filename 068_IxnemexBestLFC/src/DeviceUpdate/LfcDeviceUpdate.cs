namespace Ixnemex.Best.LFC.DeviceUpdate {
    using System;
    using System.Threading.Tasks;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.LFC.Properties;
    using Ixnemex.Core.Models;
    using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;

    /// <summary>
    ///     Abstract base class for any kind of initial and additional firmware updates to be run on an LFC device.
    ///     Contains general purpose methods for protocol-related and high-level tasks.
    /// </summary>
    public abstract class LfcDeviceUpdate : IProgress<ProgressInfo> {

        #region Fields

        /// <summary>
        ///     The device manager instance of the main application process.
        /// </summary>
        protected readonly IDeviceManager _deviceManager;

        /// <summary>
        ///     The compressor name.
        /// </summary>
        protected readonly string? _compressorName;

        /// <summary>
        ///     The serial number of the LFC device.
        /// </summary>
        protected readonly string? _compressorSerialNo;

        /// <summary>
        /// Variant number passed to the updater; when null, the subclass's
        /// DefaultCompressorVariantNo is used instead.
        /// </summary>
        protected readonly string? _compressorVariantNo;

        /// <summary>
        ///    Value to set for the cold plate valve type on the LFC device during update procedure.
        /// </summary>
        protected readonly int? _coldPlateValveType;

        /// <summary>
        ///    Envelope name for the LFC device during update procedure.
        /// </summary>
        protected readonly string? _envelopeName;
        
        /// <summary>
        ///     If TRUE, no firmware will be updated to the device. Defaults to FALSE.
        /// </summary>
        protected readonly bool _skipFirmwareUpdate;

        /// <summary>
        ///     Core module to use for communication.
        /// </summary>
        protected DeviceUpdater _updater;

        /// <summary>
        ///     The ComProtocol object
        /// </summary>
        protected LfcDeviceUpdateComDevice _comm;

        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="LfcDeviceUpdate"/> class.
        /// </summary>
        /// <param name="deviceManager">
        ///     See <see cref="IDeviceManager"/>.
        /// </param>
        public LfcDeviceUpdate(IDeviceManager deviceManager, string? compressorName, string? compressorVariantNo, string compressorSerialNo, int? coldPlateValveType, IDeviceUpdateUserInteraction userInteraction, string languageCode, string? envelopeName, bool skipFirmwareUpdate) {
            // Only the device manager is checked for null; the other device details may be null
            // and are forwarded unchanged to the updater.
            _deviceManager = deviceManager ?? throw new ArgumentNullException(nameof(deviceManager));
            _compressorName = compressorName;
            _compressorSerialNo = compressorSerialNo;
            _compressorVariantNo = compressorVariantNo;
            _coldPlateValveType = coldPlateValveType;
            _envelopeName = envelopeName;
            _skipFirmwareUpdate = skipFirmwareUpdate;

            // Passing this lets the com device report progress back through Report, which forwards
            // to the updater's handler.
            _comm = new LfcDeviceUpdateComDevice(this, _deviceManager);
        }

        #endregion

        /// <summary>
        /// Fallback variant sent to the updater when no variant number was given at construction.
        /// </summary>
        protected abstract string DefaultCompressorVariantNo { get; }

        /// <summary>
        /// _updater is never assigned in this class, so a subclass must set it before this runs, or
        /// the call throws.
        /// </summary>
        public Task<(DeviceUpdateResult result, string message)> UpdateWorker() {
            // The factory reads the port name at each call, while serialPortName below is fixed
            // when this method starts.
            Func<string> serialPortNameFactory = () => _comm.SerialPortName;
            var serialPortName = _comm.SerialPortName;
            // The message and the transfers-not-possible warning are set to the same resource
            // text.
            var message = Resources.TextTransfersNotPossible;
            var transfersNotPossibleWarning = Resources.TextTransfersNotPossible;
            var transferSingleFirmwareFileChoiceInfo = Resources.TransferSingleFirmwareFileChoiceInfo;
            var additionalInfo = string.Empty;
            // The fixed flags ask for the serial connection dialog and a full connect, download
            // and update, not a simulation or recommission-only run.
            bool showSerialConnectionDialog = true;
            bool skipConnect = false;
            bool onlyRecommissionDevice = false;
            bool suppressDownloading = false;
            bool simulationMode = false;

            return _updater.ExecuteAsync(
                serialPortNameFactory,
                serialPortName,
                message,
                transfersNotPossibleWarning,
                _compressorName,
                _compressorVariantNo ?? this.DefaultCompressorVariantNo,
                _compressorSerialNo,
                _coldPlateValveType,
                _envelopeName,
                transferSingleFirmwareFileChoiceInfo,
                additionalInfo,
                _skipFirmwareUpdate,
                showSerialConnectionDialog,
                skipConnect,
                onlyRecommissionDevice,
                suppressDownloading,
                simulationMode
            );
        }

        public void Cancel() {
            // Cancelling before an updater exists does nothing.
            if (_updater == null) { return; }
            _updater.Cancel();
        }

        /// <summary>
        ///     Called to indicate progress has occurred on the update operation.
        /// </summary>
        /// <param name="value">See <see cref="ProgressInfo"/>.</param>
        public void Report(ProgressInfo value) {
            // Unlike Cancel, this does not check _updater for null, so reporting before it is
            // assigned throws.
            _updater.ProgressHandler.Report(value);
        }
    }
}
