/*
 * Standard device handling given the date and time parameter ids and the parameter and register
 * dictionaries that ProductConfig.GetProductConfig stores in the context registry.
 */
using System.Collections.Generic;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Core.Models;
using Ixnemex.LFC202.Properties;

namespace Ixnemex.LFC202.Device;

public class DeviceHandling : DeviceHandlingStandard
{
	public DeviceHandling(IContextRegistry contextRegistry)
		: base(Resources.DateSet, null, null, Resources.TimeSet, contextRegistry.GetValue<IDictionary<string, Parameter>>("Parameters"), contextRegistry.GetValue<IDictionary<string, Register>>("Registers"), contextRegistry)
	{
	}
}
