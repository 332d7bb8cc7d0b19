/*
 * Contract for deciding whether user or default register values may be transferred, given expert
 * level and a compressor-running callback, plus a change event.
 */
using System;

namespace Ixnemex.Core.DeviceHandling
{
	public interface IDeviceRegisterValueTransferAllow
	{
		bool IsDeviceRegisterUserValueTransferAllowed(bool isExpertLevel, Func<bool> isCompressorRunningFunc);
		bool IsDeviceRegisterDefaultValueTransferAllowed(bool isExpertLevel, Func<bool> isCompressorRunningFunc);

		event EventHandler RegisterValueTransferAllowedChanged;
	}
}
