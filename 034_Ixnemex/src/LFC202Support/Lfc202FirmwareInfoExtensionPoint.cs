/*
 * Exposes LFC202 firmware data and system info to the host as thread-safe lazy values, exported
 * through MEF under the extension GUID. The firmware data is built from the unpacked firmware path
 * and the version map on first access. The system info is taken from that data, so reading
 * LFCSystemInfo also loads the firmware data.
 */
namespace LFC202Support
{
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC202;
using Ixnemex.LFC202.DeviceUpdate;
using Ixnemex.LFC202.Mapping;

    [Export(typeof(IFirmwareInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
    internal class Lfc202FirmwareInfoExtensionPoint : LfcFirmwareInfoExtensionPoint
	{
        private readonly System.Lazy<LFCFirmwareData> _lfcFirmwareData;
        private readonly System.Lazy<LFCSystemInfo> _lfcSystemInfo;

        public Lfc202FirmwareInfoExtensionPoint()
        {
            this._lfcFirmwareData = new System.Lazy<LFCFirmwareData>(this.CreateFirmwareData, true);
            // Hands the mapping library the Lazy itself without evaluating it. This must follow
            // the assignment above, or the library would receive null.
            LFC202MappingLibrary.LFCFirmwareData = this.LFCFirmwareData;
            this._lfcSystemInfo = new System.Lazy<LFCSystemInfo>(this.CreateSystemInfo, true);
        }

        public override System.Lazy<LFCFirmwareData> LFCFirmwareData
        {
            get { return this._lfcFirmwareData; }
        }

        public override System.Lazy<LFCSystemInfo> LFCSystemInfo
        {
            get { return this._lfcSystemInfo; }
        }

        protected override bool UnpackFirmwareData(string destinationDirectory)
        {
            return ProductConfig.UnpackFirmwareData(destinationDirectory);
        }

        private LFCFirmwareData CreateFirmwareData()
        {
            return new LFC202FirmwareData(Ixnemex.Common.Functional.F.Some(this.FirmwareDataPath.Value), FirmwareVersionMapHolder.Value);
        }

        private LFCSystemInfo CreateSystemInfo()
        {
            return this.LFCFirmwareData.Value.SystemInfo;
        }
}
}
