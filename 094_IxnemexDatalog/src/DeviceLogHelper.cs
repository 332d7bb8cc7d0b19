/*
 * Entry point for reading a device log. It picks a decoder helper that matches the extension
 * point's log type, hands decoding and CSV export to that helper, and then repairs the decoded
 * channels. After decoding, the Events channel gets missing disconnect-related events added. When
 * Main has data, every non-Main channel gets NaN values inserted after trace chunks and power-up
 * events. If the helper asks for it, alarm channels get missing clearances added around power
 * cycles.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.IO;

namespace Ixnemex.Datalog
{
    public class DeviceLogHelper
    {
        private IDeviceLogExtensionPoint _exPoint;
        private DevicelogDecoderHelper _helper;

        /// <summary>
        /// The log type is checked once, here: Type1 and Type2 each get their own helper and any
        /// other type throws, so every later call can rely on _helper being set.
        /// </summary>
        public DeviceLogHelper(IDeviceLogExtensionPoint exPoint)
        {
            _exPoint = exPoint;
            if (_exPoint.DeviceLogType == DeviceLogType.Type1)
                _helper = new Devicelog1DecoderHelper(_exPoint);
            else if (_exPoint.DeviceLogType == DeviceLogType.Type2)
                _helper = new Devicelog2DecoderHelper(_exPoint);
            else
                throw new Exception(Strings.DEVICELOGTYPE_ERROR);
        }

        public Task<(bool, string)> ExportToCSVAsync(string filePath, DevicelogFile file, IProgress<int> progress, Ixnemex.Core.Models.Units.IUnitSystemService unitSystemService, CancellationToken token = new CancellationToken(), string desc = null)
        {
            // The description is resolved before anything is handed on; an exception stops the
            // export when no description is available.
            var desc2 = desc ?? _exPoint.DeviceLogDescription.ToString() ?? throw new Exception(Strings.DESCRIPTION_IS_NULL_OR_EMPTY);
            if (desc2 == null)
            {
                throw new Exception(Strings.DESCRIPTION_IS_NULL_OR_EMPTY);
            }
            return _helper.ExportToCSVAsync(filePath, file, progress, unitSystemService, token);
        }

        
        public async Task<ILoggedData> DecodeAsync(DevicelogFile devicelogFile, IProgress<int> progress, CancellationToken token = new CancellationToken(), string desc = null)
        {
            var desc2 = desc ?? _exPoint.DeviceLogDescription.ToString() ?? throw new Exception(Strings.DESCRIPTION_IS_NULL_OR_EMPTY);
            if (desc2 == null)
            {
                throw new Exception(Strings.DESCRIPTION_IS_NULL_OR_EMPTY);
            }
            var res = await _helper.DecodeAsync(devicelogFile, progress, token);

            {
                const string MAIN_CHANNEL = "Main";

                const string EVENTS = "Events";

                // A channel missing from the result becomes an empty collection, so the Any()
                // checks below simply see no data.
                LoggedValueCollection main = res.Channels.ContainsKey(MAIN_CHANNEL) ? res.Channels[MAIN_CHANNEL] : new LoggedValueCollection();
                LoggedValueCollection events = res.Channels.ContainsKey(EVENTS) ? res.Channels[EVENTS] : new LoggedValueCollection();
                LoggedValueCollection alarms = res.Channels.ContainsKey("Alarms") ? res.Channels["Alarms"] : new LoggedValueCollection();

                if (res.Channels.ContainsKey("Events"))
                {
                    // if the event log has a disconnect but no connect at the end, a connect event is added as it was disconnected at the end of the logging
                    // also if an offline event occurs during a three mminutes gap, a online event will be added.
                    res.Channels["Events"].InsertMissingDisconnectEvents(events);
                }

                foreach (var kvp in res.Channels)
                {
                    if (main.Any())
                    {
                        if (kvp.Key != MAIN_CHANNEL)
                        {
                            // Main itself is skipped; each other channel is adjusted against
                            // Main's values using a three-minute span.
                            kvp.Value.InsertNaNAfterTraceChunkAndPowerUpEvents(TimeSpan.FromMinutes(3), main);
                        }
                    }

                    // All devices appear to lose alarms when they are switched off but the datalog only sometimes sets all open alarms to missing
                    // during the power down.
                    if (_helper.ClearAlarmsOnPowerCycle)
                    {
                        // HandleRecord in the decoder helper names alarm channels with the ALARM
                        // prefix, so this test picks them up.
                        if (kvp.Key.StartsWith(Strings.ALARM))
                        {
                            if (events.Any() || main.Any())
                            {
                                kvp.Value.InsertMissingAlarmClearanceOnPowerUpOrDown(events, main);
                            }
                        }
                    }
                }
            }
          return res;
        }
    }
}
