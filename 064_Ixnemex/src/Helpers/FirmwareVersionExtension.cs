/*
 * Reads the firmware version of a connected device through the device manager and reduces it to
 * one version string. Six registers are read in a single call: three primary version numbers and
 * three secondary ones, one pair for each firmware part. A data foundation resource maps each pair
 * to a version string. The three strings are parsed and the lowest version wins. A missing device,
 * a disconnected device, any missing or null register, or any string that does not parse yields
 * the shared "unknown" resource text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

using Microsoft.Extensions.Logging;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Communication;
using Ixnemex.Common.Logging;
using Ixnemex.DataFoundation;
using Ixnemex.VARIPACK2;

namespace Helpers
{
    [Export(typeof(IFirmwareUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
    class FirmwareVersionExtension : FirmwareUpdateExtensionPointBase
    {
        /// <summary>
        /// Created per instance through the application's logging factory. Only debug messages are
        /// written.
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger _logger =
            ApplicationLogging.CreateLogger<FirmwareVersionExtension>();

        public FirmwareVersionExtension() { }

        public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
        {
            // The null-conditional access with == true sends both a null Device and a disconnected
            // one straight to "unknown", with no read and no log entry.
            if (deviceManager.Device?.IsConnected == true)
            {
                // read all the version numbers of the devices
                string[] keys = {"RG_Version_Number", "GC_Version_Number", "Supported_Device_Versions", "RG_Version_Tordalio",
                            "GC_Version_Tordalio","SD_Version_Tordalio"};
                _logger.LogDebug($"Reding firmware version from device, keys {string.Join(", ", keys)}");

                IDictionary<string, object> values;
                // Index order in keys matters: 0 to 2 are the Invertek version numbers, 3 to 5 the
                // Tordalio versions, used pairwise per firmware type below.
                values = deviceManager.ReadValues(keys, false);
                _logger.LogDebug($"Received {values.Count} values");

                // Each nested check needs its key to be present and non-null. The first one that
                // fails falls through to the "Could not read" log and returns "unknown".
                if (values.TryGetValue(keys[0], out object rgInvertekVersionResult)
                    && rgInvertekVersionResult != null)
                {
                    double rgInvertekVersionDouble = Convert.ToDouble(rgInvertekVersionResult);

                    if (values.TryGetValue(keys[1], out object gcInvertekVersionResult)
                        && gcInvertekVersionResult != null)
                    {
                        double gcInvertekVersionDouble = Convert.ToDouble(gcInvertekVersionResult);

                        if (values.TryGetValue(keys[2], out object sdInvertekVersionResult)
                            && sdInvertekVersionResult != null)
                        {
                            double sdInvertekVersionDouble =
                                Convert.ToDouble(sdInvertekVersionResult);


                            if (values.TryGetValue(keys[3], out object rgTordalioVersionResult)
                                && rgTordalioVersionResult != null)
                            {
                                double rgTordalioVersionDouble =
                                    Convert.ToDouble(rgTordalioVersionResult);

                                if (values.TryGetValue(keys[4], out object gcTordalioVersionResult)
                                    && gcTordalioVersionResult != null)
                                {
                                    double gcTordalioVersionDouble =
                                        Convert.ToDouble(gcTordalioVersionResult);


                                    if (values.TryGetValue(keys[5], out object sdTordalioVersionResult)
                                        && sdTordalioVersionResult != null)
                                    {
                                        double sdTordalioVersionDouble =
                                            Convert.ToDouble(sdTordalioVersionResult);

                                        // The secondary values appear here as Convert.ToInt32,
                                        // which rounds half to even (2.5 logs as 2, 3.5 as 4).
                                        // This affects the log only, because the doubles
                                        // themselves are passed on.
                                        _logger.LogDebug($"Converted register values to Doubles, new values are rg {rgInvertekVersionDouble} ({Convert.ToInt32(rgTordalioVersionDouble)}), gc {gcInvertekVersionDouble} ({Convert.ToInt32(gcTordalioVersionDouble)}), sd {sdInvertekVersionDouble} ({Convert.ToInt32(sdTordalioVersionDouble)})");

                                        // Each firmware type is mapped from its Invertek and
                                        // Tordalio pair to one version string.
                                        DataFoundationResource df = DataFoundationResource.CreateFromInternalResource();
                                        // get firmware version number
                                        string rgVersion = df.GetTordalioVersionFromInvertekVersion(FwType.IOFirmware /* RG */, rgInvertekVersionDouble, rgTordalioVersionDouble);
                                        string gcVersion = df.GetTordalioVersionFromInvertekVersion(FwType.PowerFirmware /* GC */, gcInvertekVersionDouble, gcTordalioVersionDouble);
                                        string sdVersion = df.GetTordalioVersionFromInvertekVersion(FwType.KeypadFirmware /* SD */, sdInvertekVersionDouble, sdTordalioVersionDouble);

                                        // All three strings must parse, and Version needs at least
                                        // major.minor. A mapped value of "3" therefore fails, and
                                        // the whole result becomes "unknown".
                                        if (Version.TryParse(rgVersion, out Version rgVersionNumber)
                                            && Version.TryParse(gcVersion, out Version gcVersionNumber)
                                            && Version.TryParse(sdVersion, out Version sdVersionNumber)
                                            )
                                        {
                                            // Version sorts by component, not as text. For 2.1,
                                            // 1.10 and 1.9 the sorted order is 1.9, 1.10, 2.1, so
                                            // "1.9" is returned.
                                            var sortingList = new List<Version>() { rgVersionNumber, gcVersionNumber, sdVersionNumber };
                                            sortingList.Sort();
                                            // now take the lowest
                                            return sortingList.First().ToString();

                                        }

                                        // Reached when all six registers were read but at least
                                        // one mapped string is not a valid version.
                                        return Ixnemex.Best.Common.Properties.Resources.FirmwareVersionUnknown;
                                    }
                                }
                            }

                        }
                    }
                }
                // otherwise log
                _logger.LogDebug($"Could not read firmware version");

            }
            // return unknown
            return Ixnemex.Best.Common.Properties.Resources.FirmwareVersionUnknown;
        }

        /// <summary>
        /// Must match the WindowId metadata on FirmwareUpdateWindowExtension for the update window
        /// to be found.
        /// </summary>
        public override string WindowId => "InvertekFirmwareUpdate";
    }
}
