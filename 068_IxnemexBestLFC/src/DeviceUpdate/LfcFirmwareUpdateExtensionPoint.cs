/*
 * Runs firmware updates and commissioning for an LFC device, plus an XModem firmware path, on top
 * of a device-update object that the subclass builds. DoFirmwareUpdate and DoCommissioning both
 * get that object from CreateDeviceUpdateObject and await its UpdateWorker. They store the first
 * tuple item in Result and the second in DataFolder. Any exception sets Result to Failed and is
 * returned as a "TypeName: message" string, so a null return means nothing threw. The XModem path
 * builds a SimpleFirmwareUpdater whose after-step reconnects the project, then hands its worker to
 * the device manager.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;

namespace Ixnemex.Best.LFC.DeviceUpdate
{
    public abstract class LfcFirmwareUpdateExtensionPoint : FirmwareUpdateExtensionPointBase, IFirmwareUpdateLfcExtensionPoint, IFirmwareUpdateExtensionPoint, IFirmwareUpdateXModemExtensionPoint, INotifyPropertyChanged
    {
        /// <summary>
        /// These two flags are passed as the last two constructor arguments of
        /// SimpleFirmwareUpdater in UpdateFirmwareXModem.
        /// </summary>
        private const bool INCLUDE_RAW_UPDATER = false;
        private const bool INCLUDE_COMMISSIONING_ONLY = false;


        /// <summary>
        /// Plain firmware update passes null for all compressor data, valve type and envelope name,
        /// and false for the last flag. Commissioning passes the derived values and true.
        /// </summary>
        protected abstract LfcDeviceUpdate CreateDeviceUpdateObject(IExtensionManager extensionManager, IProjectContext projectContext, string compressorName, string compressorSerialNo, string compressorVariantNo, int? coldPlateValveType, IProgress<ProgressInfo> progressHandler,
                                                                          IDeviceUpdateUserInteraction userInteraction, string languageCode, string envelopeName, bool skipFirmwareUpdate);

        public override string WindowId => Constants.FirmwareUpdateDialog;

        #region Implementation of INotifyPropertyChanged...

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = this.PropertyChanged;
            switch (handler)
            {
                case null:
                    return;
            }

            handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        private LfcDeviceUpdate deviceUpdateObject;

        /// <summary>
        /// This stays null until the first run ends, and it is never reset at the start of a later
        /// run.
        /// </summary>
        private DeviceUpdateResult? result;

        public bool UpdateSuccess => this.Result == DeviceUpdateResult.Success;
        
        public bool CancelledSilently => this.Result == DeviceUpdateResult.CancelledByUserBeforeStart;

        public DeviceUpdateResult? Result
        {
            get => this.result;
            private set
            {
                // Events fire only on a real change, so two runs with the same outcome raise
                // nothing the second time. Listeners are told about the two derived properties,
                // not about Result itself.
                if (this.result != value)
                {
                    this.result = value;
                    this.NotifyPropertyChanged(nameof(UpdateSuccess));
                    this.NotifyPropertyChanged(nameof(CancelledSilently));
                }
            }
        }

        public string DataFolder { get; private set; }

        #region IFirmwareUpdateLfcExtensionPoint implementation
        
        bool IFirmwareUpdateLfcExtensionPoint.UpdateSuccess => UpdateSuccess;
        string IFirmwareUpdateLfcExtensionPoint.DataFolder => DataFolder;

        async Task<string> IFirmwareUpdateLfcExtensionPoint.DoFirmwareUpdate(IExtensionManager extensionManager, IProjectContext projectContext, IProgress<ProgressInfo> progressHandler, IDeviceUpdateUserInteraction userInteraction, string languageCode)
        {
            string hasError = null;
            // DataFolder is cleared before the run so a throwing run leaves it null rather than
            // holding an earlier run's folder. Result is not cleared here.
            this.DataFolder = null;

            try
            {
                this.deviceUpdateObject = this.CreateDeviceUpdateObject(extensionManager, projectContext, null, null, null, null, progressHandler, userInteraction, languageCode, null, false);
                var result = await this.deviceUpdateObject.UpdateWorker();
                this.Result = result.Item1;
                this.DataFolder = result.Item2;
            }
            catch (Exception exc)
            {
                this.Result = DeviceUpdateResult.Failed;
                // For example, a TimeoutException with message "Timed out" gives
                // "TimeoutException: Timed out".
                hasError = $"{exc.GetType().Name}: {exc.Message}";
            }

            return hasError;
        }

        async Task<string> IFirmwareUpdateLfcExtensionPoint.DoCommissioning(IExtensionManager extensionManager, IProjectContext projectContext, IProgress<ProgressInfo> progressHandler, IDeviceUpdateUserInteraction userInteraction, string languageCode, string compressorName, string compressorSerialNo, string compressorVariantNo,
                                                                            string refrigerant, int? coldPlateValveType)
        {
            string hasError = null;
            this.DataFolder = null;

            var lfcDevInfo = extensionManager.GetFirmwareInfoExtensionPoint(projectContext.ExtensionGuid) as LfcFirmwareInfoExtensionPoint;
            var lfcSysInfo = lfcDevInfo?.LFCSystemInfo?.Value;
            var fileIdFromDevice = (projectContext.CurrentProject.Registers.FirstOrDefault(r => r.Id == RegisterId.IXNEMEX_04_FILE_IDENTIFICATION_NOW) as RegisterText)?.ActualValue;
            // The device's envelope is looked up only when its file-identification register holds
            // text. Otherwise it stays null, and any non-null envelope name from the project will
            // differ from it and be passed on.
            var envNameFromDevice = !string.IsNullOrEmpty(fileIdFromDevice) ? lfcSysInfo.GetEnvelopeNameFromFileIdent(fileIdFromDevice, true) : null;
            var envelopeNameToBeUsed = lfcSysInfo.GetEnvelopeName(compressorName, refrigerant, compressorSerialNo);
            if (envelopeNameToBeUsed == envNameFromDevice)
            {
                envelopeNameToBeUsed = null; // the one from project is already loaded in device, no need for update
            }

            var valveTypeFromDevice = (projectContext.CurrentProject.Registers.FirstOrDefault(r => r.Id == RegisterId.IXNEMEX_35_SELECTED_VALVE_TYPE) as RegisterNumeric)?.ActualValue;
            // A missing register or a NaN value gives null. Any other value is converted with
            // Convert.ToInt32, which rounds to the nearest integer, e.g. 2.0 becomes 2.
            int? valveTypeForDevice = double.IsNaN(valveTypeFromDevice ?? double.NaN) ? default(int?) : Convert.ToInt32(valveTypeFromDevice);
            // A requested valve type of 0 is dropped only when the device reports none. With the
            // register at NaN and 0 requested, null reaches the factory, but if the device reports
            // 3, the 0 is kept.
            if (coldPlateValveType == 0 && !valveTypeForDevice.HasValue)
            {
                coldPlateValveType = null;
            }

            try
            {
                this.deviceUpdateObject = this.CreateDeviceUpdateObject(extensionManager, projectContext, compressorName, compressorSerialNo, compressorVariantNo, coldPlateValveType, progressHandler, userInteraction, languageCode, envelopeNameToBeUsed, true);
                var result = await this.deviceUpdateObject.UpdateWorker();
                this.Result = result.Item1;
                this.DataFolder = result.Item2;
            }
            catch (Exception exc)
            {
                this.Result = DeviceUpdateResult.Failed;
                hasError = $"{exc.GetType().Name}: {exc.Message}";
            }

            return hasError;
        }

        void IFirmwareUpdateLfcExtensionPoint.ReconnectAfterDeviceUpdate(IProjectContext projectContext)
        {
            // The reconnect task is discarded without awaiting, so this returns before
            // reconnection finishes.
            var _ = projectContext.Reconnect();
        }

       #endregion

        #region IFirmwareUpdateXModemExtensionPoint implementation
        string IFirmwareUpdateXModemExtensionPoint.XmodemFileReceiveCommandRegisterName => "IXNEMEX_EXE_RUN_BOOT_X_M_FILE_RECEIVE";

        double IFirmwareUpdateXModemExtensionPoint.XmodemFileReceiveCommandValue => 1;

        void IFirmwareUpdateXModemExtensionPoint.UpdateFirmwareXModem(IProjectContext projectContext, string filename, Func<bool?> doAfter)
        {
            // The register name and value are read back through interface casts, because explicit
            // interface members are not reachable through this directly.
            SimpleFirmwareUpdater updater = new SimpleFirmwareUpdater(projectContext, ((IFirmwareUpdateXModemExtensionPoint)this).XmodemFileReceiveCommandRegisterName, ((IFirmwareUpdateXModemExtensionPoint)this).XmodemFileReceiveCommandValue, filename, () =>
            {
                // The after-step blocks on the reconnect task and returns null once it completes,
                // or returns false when Reconnect gives no task.
                Task reconnectTask = projectContext.Reconnect();
                if (reconnectTask != null)
                {
                    Task.Factory.FromAsync(reconnectTask, iar => iar).Wait();
                    return null;
                }
                return false;
            }, INCLUDE_RAW_UPDATER, INCLUDE_COMMISSIONING_ONLY);
            // The returned task is not awaited, so this method returns as soon as the worker has
            // been handed over.
            var task = projectContext.DeviceManager.UpdateFirmwareAsync(updater.UpdateSimpleFirmwareWorker);
        }
        #endregion

    }
}
