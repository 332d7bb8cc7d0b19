/*
 * Maps four registers. The error code and software version are read straight from Modbus document
 * parameters. The two Bluetooth mappers read the same BTPassword parameter and the same
 * Bluetooth.PasswordSet active state, and return complementary results, so the unselected one
 * yields NaN.
 */
#pragma warning disable 618
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Services;
// using Ixnemex.LFC.Mapping.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.DataFoundation.Services;
// using Ixnemex.Leloc.Services;
// using Ixnemex.Shared.TORDALIO.Linearization;
// using Ixnemex.Shared.TORDALIO.Mapping;

namespace Ixnemex.LFC100.Mapping
{
	public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
	{
		[RegisterMapping("COM_Config.ErrorCode", (MappingAttrFlags)1), MappingParameterDependency("_MODBUSDOC.COM_Config.ErrorCode", new ItemProperty[] { (ItemProperty)1 }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapErrorCode()
		{
			return ToDouble(MapRegisterValueNumericDirect(base.Parameter.Get("_MODBUSDOC.COM_Config.ErrorCode"), base.Parameter.DisplayFormat("_MODBUSDOC.COM_Config.ErrorCode")));
		}

		[RegisterMapping("VerInfoSW.SW_Version", (MappingAttrFlags)1), MappingParameterDependency("_MODBUSDOC.VerInfoSW.SW_Version", new ItemProperty[] { (ItemProperty)1 }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSoftwareVersion()
		{
			return ToDouble(MapRegisterValueNumericDirect(base.Parameter.Get("_MODBUSDOC.VerInfoSW.SW_Version"), base.Parameter.DisplayFormat("_MODBUSDOC.VerInfoSW.SW_Version")));
		}

		[RegisterMapping("Bluetooth.Password", (MappingAttrFlags)0), MappingParameterDependency("BTPassword", new ItemProperty[] { (ItemProperty)1 }), MappingRegisterDependency("Bluetooth.PasswordSet", new ItemProperty[] { (ItemProperty)12 })]
		public double MapBluetoothPassword()
		{
			// While Bluetooth.PasswordSet is active this register reports NaN; otherwise it
			// carries BTPassword.
			return ToDouble(base.Register.Active("Bluetooth.PasswordSet") ? double.NaN : base.Parameter.Get("BTPassword"));
		}

		[RegisterMapping("Bluetooth.PasswordSet", (MappingAttrFlags)0), MappingParameterDependency("BTPassword", new ItemProperty[] { (ItemProperty)1 }), MappingRegisterDependency("Bluetooth.PasswordSet", new ItemProperty[] { (ItemProperty)12 })]
		public double MapPasswordWhenSet()
		{
			// This mirrors MapBluetoothPassword using this register's own active state, so at any
			// moment one of the pair holds BTPassword and the other holds NaN.
			return ToDouble(base.Register.Active("Bluetooth.PasswordSet") ? base.Parameter.Get("BTPassword") : double.NaN);
		}
	}
}
