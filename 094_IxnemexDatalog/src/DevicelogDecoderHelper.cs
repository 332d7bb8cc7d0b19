/*
 * Shared base for the type-specific device log decoders. HandleRecord sends one decoded record, by
 * its type, through a processor's producers into an ILoggedData store as header values, events,
 * alarms, or parameter and status values. Along the way it keeps the first unit seen for each item
 * title. Value names go through LogheaderToRegister, which maps a physical column number to a
 * display name from the description's Log section and caches the result for each header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Ixnemex.IO;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.Core.Models.Units;
namespace Ixnemex.Datalog{public abstract class DevicelogDecoderHelper {
/// <summary>
/// When true and a record carries a position, values are logged with that position; otherwise only
/// the timestamp is used.
/// </summary>
protected bool _usePosition;
protected IDeviceLogExtensionPoint _exPoint;
protected string _deviceDescription;
public abstract bool ClearAlarmsOnPowerCycle { get; }
public abstract Task<ILoggedData> DecodeAsync(DevicelogFile devicelogFile, IProgress<int> progress, CancellationToken token);
public abstract Task<(bool, string)> ExportToCSVAsync(string filePath, DevicelogFile file, IProgress<int> progress, IUnitSystemService unitSystemService, CancellationToken token = default);
/// <summary>
/// key is the physical header, for instance "15-3-7" and value is the display name for the device log header, for instance "Pump1:Temperature".
/// </summary>
protected Dictionary<string, string> _deviceLogCache = new Dictionary<string, string>();

public DevicelogDecoderHelper(IDeviceLogExtensionPoint exPoint, string description = null)
{
_exPoint = exPoint;
// An explicit description wins; otherwise the extension point's description text is used, and the
// constructor throws if neither gives a value.
_deviceDescription = description ?? _exPoint.DeviceLogDescription.ToString() ?? throw new Exception(Strings.DESCRIPTION_IS_NULL_OR_EMPTY);
if (_deviceDescription == null)
{
throw new Exception(Strings.DESCRIPTION_IS_NULL_OR_EMPTY);
}
}
protected ILoggedData _loggedData = new MemoryLoggedData(-1, 1000);
private readonly Dictionary<string, string> _nameToUnit = new Dictionary<string, string>();
public Dictionary<string, string> NameToUnit => _nameToUnit;
protected void HandleRecord(IDeviceLogProcessor proc, Dictionary<string, string> nameToUnit, ILoggedData loggedData, Record record)
{
switch (record.Type)
{
case RecordType.GeneralInfo:
try
{
// Exceptions from the header producer are caught below, so a producer failure adds no headers for
// that record.
var headers = proc.HeaderProducer(record).ToList();
if (headers.Any())
foreach (var header in headers)
{
loggedData.SetHeaderInfo(header.Id, header.Value);
}
}
catch (Exception)
{
}
break;
case RecordType.Event:
// Requires Items to hold at least two entries; a record whose second item is null is skipped.
if (record.Items[1] != null)
{
var additionalData = proc.EventProducer?.Invoke(record);
if (additionalData != null)
{
// The break after the positioned call keeps the same event from also being logged without a
// position.
if (_usePosition)
if (record.Position.HasValue)
{
loggedData.LogValue(additionalData.Id, additionalData.Value, record.TimeStamp,
record.Position.Value, LoggedValueType.Event, additionalData.AdditionalData);
break;
}
loggedData.LogValue(additionalData.Id, additionalData.Value, record.TimeStamp,
LoggedValueType.Event, additionalData.AdditionalData);
break;
}
}
break;
case RecordType.Alarm:
try
{
var alarm = proc.AlarmProducer(record);
if (alarm != null)
if (alarm.Action == DatalogAlarmAction.Missing || alarm.Action == DatalogAlarmAction.Set ||
alarm.Action == DatalogAlarmAction.Clear)
{
if (_usePosition)
if (record.Position.HasValue)
{
loggedData.LogValue($"{Strings.ALARM}-{alarm.OriginalAlarmDescription}", alarm, record.TimeStamp,
record.Position.Value, LoggedValueType.Alarm, null);
break;
}
loggedData.LogValue($"{Strings.ALARM}-{alarm.OriginalAlarmDescription}", alarm, record.TimeStamp,
LoggedValueType.Alarm, null);
}
}
catch (Exception)
{
}
break;
case RecordType.ParameterChange:
case RecordType.ProcessStatus:
foreach (var item in record.Items.Where(i => i.Type != Ixnemex.DeviceLog.Domains.ValueType.NotSet))
{
// Numeric items become boxed doubles and so are never null; a string item with a null value is
// skipped.
object val = item.Type == Ixnemex.DeviceLog.Domains.ValueType.Numeric ? (object)item.ValueAsDouble : item.ValueAsString;
if (val != null)
{
if(!String.IsNullOrWhiteSpace(item.UnitId))
{
// Only the first unit seen for a title is kept.
if(!nameToUnit.ContainsKey(item.Title)){
nameToUnit.Add(item.Title, item.UnitId);
}
}
var type = record.Type == RecordType.ParameterChange ? LoggedValueType.DeviceStatus : LoggedValueType.Measurement;
if (_usePosition)
if (record.Position.HasValue)
{
loggedData.LogValue(LogheaderToRegister(item.Title), val, record.TimeStamp, record.Position.Value, type,
null);
continue;
}
loggedData.LogValue(LogheaderToRegister(item.Title), val, record.TimeStamp, type, null);
}
}
break;
}
}

protected string LogheaderToRegister(string header)
{
if (_deviceLogCache.TryGetValue(header, out var val))
{
return val;
}
var found = _exPoint.DeviceLogDescription?.Root
?.Element("Log")?.Descendants()
.FirstOrDefault(c => c.Attribute("PhysColNo")?.Value == header)
?.Attributes().FirstOrDefault(a => a.Name == "ColRef");
// Example: header "15-3-7" with a matching element whose ColRef is "Pump1:Temperature" caches and
// returns that name. With no match or a blank ColRef, the header itself is cached. A cached answer
// is never recomputed.
_deviceLogCache.Add(header, !string.IsNullOrWhiteSpace(found?.Value) ? found.Value : header);
return _deviceLogCache[header];
}

}}
