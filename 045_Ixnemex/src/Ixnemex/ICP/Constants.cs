/*
 * Gathers shared string identifiers for the ICP code: XML element names for parameter and register
 * mappings, a context registry key, register and parameter ids, and one bitmask for envelope
 * options.
 */
namespace Ixnemex.ICP {
	public class Constants {
		#region XML
		public const string ParameterMappings = "ParameterMappings";
		public const string RegisterMappings = "RegisterMappings";

		public const string REGISTERS = "Registers";
		public const string PARAMETERS = "Parameters";
		
		public const string ContextRegKey_CalibrationDataProvider = "CalibrationDataProvider";

		#endregion

		#region Registers
		public const string REGISTER_INFO_APPVERSION = "Info.AppVersion";
		public const string REGISTER_SYSTEM_COMMAND = "System.Command";

		/// <summary>
		/// User-assigned and factory serials sit in separate registers; the user serial is also
		/// exposed as a parameter under the _USER prefix.
		/// </summary>
		public const string CompressorUserSerialRegisterId = "CompInfo.UserSerial";
		public const string CompressorFactorySerialRegisterId = "CompInfo.Serial";
		public const string CompressorSerialParamId = "_USER.CompInfo.UserSerial";
		public const string DeviceSerialParamId = "VerInfoHW.Dev_Serial";
		public const string ConfigCprTypeParamId = "_USER.Config.CprType";

		/// <summary>
		/// Only the lowest bit; test it with (options &amp; mask) != 0.
		/// </summary>
		public const uint EnvelopeOptionsOilpumpSelectBitmask = 0x00000001;
		#endregion
	}
}
