/*
 * Sets up standard device handling with a name from the string table and three null arguments. It
 * also passes the parameter and register dictionaries fetched from the context registry under
 * string-table keys.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Device
{
	internal class DorreviaDeviceHandling : DeviceHandlingStandard
	{
		public DorreviaDeviceHandling(IContextRegistry contextRegistry)
			: base(StringTable.GetString(17230), null, null, null, contextRegistry.GetValue<IDictionary<string, Parameter>>(StringTable.GetString(17249)), contextRegistry.GetValue<IDictionary<string, Register>>(StringTable.GetString(17270)), contextRegistry)
		{
		}
	}
}
