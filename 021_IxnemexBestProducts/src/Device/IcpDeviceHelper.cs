/*
 * Adapts a LeProt device for this helper. On connect, it checks the model the device reports
 * against the expected one. It then wraps the device in decorators that translate the
 * refrigerant-type register between legacy ids and current ids. For Bluetooth transports the
 * password work is split: the pre-connect check parses a numeric unlock code, and the first value
 * read writes that code to the device once. Alarm reset, the stopped check and datalog download
 * all work through the device, which may be decorated.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Products.Decorator;
using Ixnemex.Communication;
using Ixnemex.Communication.BT;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.DeviceDecorator;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.Data.Refrigerant;
using Ixnemex.IO;
using BtTransportConfig = Ixnemex.Communication.TransportConfigBt;

namespace Ixnemex.Best.Products.Device;

public partial class IcpDeviceHelper : DeviceHelper
{
	private readonly string DeviceModel;

	private bool IsFirstConnect;

	private uint PasswordUnlock;

	private readonly bool IsPasswordUnlock;

	protected readonly IDictionary<string, Register> _registers;

	private const string AlarmResetId = "Control.AlarmReset";

	private const double AlarmResetValue = 65535.0;

	public const string RFGTYPE_CONST = "Config.RfgType";

	private const string DeviceRunId = "DeviceRun";

	protected LeProtParameterInfo PasswordUnlockParameterInfo;

	protected LeProtParameterInfo ParamAccessParameterInfo;

	private IDictionary<string, Parameter> _actualValues;

	private bool _supportsFlexibleRefrigerants;

	public string RefrigerantDirectory { get; set; }

	public override void ConnectDevice(Action<int> progress = null)
	{
		// A progress delegate is wrapped only when one is given. The version string the device
		// reports is passed to CheckDeviceModelFromVersionInfo to decide whether the model
		// matches.
		Device.Connect(progress == null ? null : new ProgressCallback(delegate(int percent)
		{
			progress(percent);
		}), (string r) => CheckDeviceModelFromVersionInfo(r));
		// Each lookup gives null when the id is absent or its info is not a LeProtParameterInfo. A
		// null PasswordUnlockParameterInfo makes FirstConnect do nothing.
		PasswordUnlockParameterInfo = Device.ValueInfoList.FirstOrDefault((ValueInfo info) => info.Id.Equals("Control.Password")) as LeProtParameterInfo;
		ParamAccessParameterInfo = Device.ValueInfoList.FirstOrDefault((ValueInfo info) => info.Id.Equals("ClassApplication")) as LeProtParameterInfo;
		// A device with no ApplicationFeatures counts as not supporting flexible refrigerants.
		_supportsFlexibleRefrigerants = Device.ApplicationFeatures?.Supports(StringTable.ReadString(1237)) ?? false;
		// Without the feature, this decorator translates the register in both directions, on reads
		// and on writes.
		if (!_supportsFlexibleRefrigerants)
		{
			var readWriteInterceptDecorator = new ReadWriteInterceptDecorator<LeProtDevice>((LeProtDevice)Device);
			readWriteInterceptDecorator.PostReadValueAction(RFGTYPE_CONST, delegate(Value value)
			{
				var dataValue = value.Content as double?;
				if (dataValue != null)
				{
					// The metadata records whether the raw id lies within the legacy range. First
					// throws if _registers has no refrigerant-type entry.
					_registers.First((KeyValuePair<string, Register> register) => register.Key.Equals(RFGTYPE_CONST)).Value.SetCustomMetadata("Refrigerant.LegacyMode", dataValue <= LegacyRefrigerantConverter.MaxLegacyRefrigerantId);
					// A raw id with no entry in the legacy table keeps its raw number as content.
					var refrigerantInfo = LegacyRefrigerantConverter.FromLegacyId.GetValueOrDefault((uint)dataValue.Value);
					value.UpdateContent(refrigerantInfo?.Id ?? dataValue.Value, null);
				}
			});
			readWriteInterceptDecorator.PreWriteValueAction(RFGTYPE_CONST, delegate(Value value)
			{
				var dataValue = value.Content as double?;
				if (dataValue != null)
				{
					// Only ids above the legacy range are translated back. An id with no legacy
					// equivalent, like ids already in the legacy range, goes out as it is.
					var RefrigerantId = (int?)dataValue;
					if (RefrigerantId > LegacyRefrigerantConverter.MaxLegacyRefrigerantId)
					{
						value.UpdateContent(LegacyRefrigerantConverter.ToLegacyId.TryGetValue((uint)RefrigerantId.Value, out var legacyId) ? ((object)legacyId) : dataValue.Value, null);
					}
				}
			});
			// From here on, every call through Device passes through the intercepts above.
			Device = readWriteInterceptDecorator;
			return;
		}
		// With the feature, only reads are intercepted here. The outer
		// FlexibleRefrigerantDecorator receives the current RefrigerantDirectory, so that property
		// must be set before connecting.
		var readWriteInterceptDecorator2 = new ReadWriteInterceptDecorator<LeProtDevice>((LeProtDevice)Device);
		readWriteInterceptDecorator2.PostReadValueAction(RFGTYPE_CONST, delegate(Value value)
		{
			var dataValue = value.Content as double?;
			if (dataValue != null)
			{
				_registers.First((KeyValuePair<string, Register> register) => register.Key.Equals(RFGTYPE_CONST)).Value.SetCustomMetadata("Refrigerant.LegacyMode", dataValue <= LegacyRefrigerantConverter.MaxLegacyRefrigerantId);
				var refrigerantInfo = LegacyRefrigerantConverter.FromLegacyId.GetValueOrDefault((uint)dataValue.Value);
				value.UpdateContent(refrigerantInfo?.Id ?? dataValue.Value, null);
			}
		});
		var flexibleRefrigerantDecorator = new FlexibleRefrigerantDecorator<ReadWriteInterceptDecorator<LeProtDevice>>(RFGTYPE_CONST, readWriteInterceptDecorator2);
		flexibleRefrigerantDecorator.RefrigerantDirectory = RefrigerantDirectory;
		Device = flexibleRefrigerantDecorator;
	}

	/// <summary>
	/// Writes the stored unlock code to the password parameter. Any exception is swallowed, so a
	/// failed unlock never stops the read that triggered it.
	/// </summary>
	private void FirstConnect()
	{
		try
		{
			if (PasswordUnlockParameterInfo == null)
			{
				return;
			}
			if (UsePasswordUnlock)
			{
				var value = new LeProtParameterValue(PasswordUnlockParameterInfo, (double)PasswordUnlock);
				Device.WriteValue(value);
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// The version text is split on ';'. The model is taken from index 3 of an entry starting with
	/// "M:", so one character after the colon is skipped: "M: X1" gives "X1". The first match
	/// returns success; otherwise the last model seen is reported, or "" if there was none.
	/// </summary>
	private DeviceInformationResult CheckDeviceModelFromVersionInfo(object o)
	{
		if (string.IsNullOrEmpty(o as string))
		{
			return new DeviceInformationResult(false, DeviceModel, "", ExceptionHolder.Error);
		}
		var versionText = (string)o;
		var entries = versionText.Split(new string[1] { ";" }, StringSplitOptions.RemoveEmptyEntries);
		var model = "";
		foreach (var entry in entries)
		{
			if (entry.StartsWith("M:"))
			{
				model = entry.Substring(3);
				if (model == DeviceModel)
				{
					return new DeviceInformationResult(true, DeviceModel, model, ExceptionHolder.Error);
				}
			}
		}
		return new DeviceInformationResult(false, DeviceModel, model, ExceptionHolder.Error);
	}

	public override bool ResetAllAlarms()
	{
		// Always returns true. A failed write surfaces only as an exception.
		Device.WriteValueAsDouble(AlarmResetId, AlarmResetValue);
		return true;
	}

	public bool IsDeviceStopped()
	{
		var result = true;
		// First throws if Status.DeviceRun is missing. A non-numeric parameter or one with no
		// actual value counts as stopped. For example, 1.0 means running and 0.0 means stopped.
		var parameterNumeric = _actualValues.First((KeyValuePair<string, Parameter> parameter) => parameter.Key.Equals("Status.DeviceRun")).Value as ParameterNumeric;
		if (parameterNumeric != null && parameterNumeric.HasActualValue)
		{
			result = !(parameterNumeric.ActualValue > 0.0);
		}
		return result;
	}

	public override void DownloadDatalog(DevicelogFile devicelogFile, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
	{
		var logSpec = GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);
		base.DownloadDatalog(devicelogFile, progressCallback, token, settings);
		// The LeProtDevice is resolved through any decorators. If none is found, nothing is
		// appended, and the log data is added as a sub-stream only when some bytes arrived.
		var leProtDevice = (Device as LeProtDevice) ?? (Device as IDeviceDecorator)?.TryResolveDevice<LeProtDevice>();
		var memoryStream = new MemoryStream();
		leProtDevice?.DownloadDataLog(memoryStream, progressCallback, token, logSpec, skipHeader: true);
		if (memoryStream.Length > 0)
		{
			devicelogFile.AddSubStream(memoryStream);
		}
	}

	public override DeviceInformationResult CheckDeviceValid()
	{
		// Always valid here, because the model check already ran during connect.
		return new DeviceInformationResult(true, "", "", ExceptionHolder.Error);
	}

	public override bool IsConnectPasswordCorrect(Value[] values, string password, out bool allowConnection)
	{
		// Transports other than Bluetooth skip the password check entirely.
		if ((TransportConfig as BtTransportConfig) == null)
		{
			allowConnection = true;
			return true;
		}
		if (password == null)
		{
			return base.IsConnectPasswordCorrect(values, null, out allowConnection);
		}
		bool? isUnlocked = null;
		// In unlock mode, success means the device's ClassApplication reads exactly 2.0, and a
		// missing value gives false. allowConnection follows IsPasswordUnlock, not the result of
		// that read.
		if (UsePasswordUnlock)
		{
			var classApplicationValues = base.ReadValues(new string[1] { "ClassApplication" }, true);
			allowConnection = IsPasswordUnlock;
			isUnlocked = classApplicationValues.FirstOrDefault()?.Content?.Equals(2.0);
			return isUnlocked.GetValueOrDefault();
		}
		// Otherwise the password is compared with the string form of the supplied Control.Password
		// value. If that value is absent, the connection is denied.
		foreach (var modelValue in values)
		{
			if (modelValue.Information.Id.Equals("Control.Password"))
			{
				var value = ((object)modelValue).ToString();
				var passwordMatches = password.Equals(value);
				allowConnection = passwordMatches;
				return passwordMatches;
			}
		}
		allowConnection = false;
		return false;
	}

	public override Value[] ReadValues(IEnumerable<string> ids, bool forceRead = true)
	{
		// The first read runs the unlock once. The flag is cleared even when the unlock failed.
		if (IsFirstConnect)
		{
			FirstConnect();
			IsFirstConnect = false;
		}
		return base.ReadValues(ids, forceRead);
	}

	public override Value[] ReadAllValues(bool forceRead, ProgressCallback progressCallback = null)
	{
		if (IsFirstConnect)
		{
			FirstConnect();
			IsFirstConnect = false;
		}
		return base.ReadAllValues(forceRead, progressCallback);
	}

	public override bool IsPreConnectPasswordCorrect(string password)
	{
		if ((TransportConfig as BtTransportConfig) != null)
		{
			if (password != null)
			{
				// The parsed code is stored in PasswordUnlock for FirstConnect to use; a failed
				// parse leaves it at 0. A null or non-numeric password fails for Bluetooth, and
				// every other transport passes.
				return uint.TryParse(password, NumberStyles.Integer, CultureInfo.InvariantCulture, out PasswordUnlock);
			}
			return false;
		}
		return true;
	}
}
