namespace Ixnemex.Core.SetupVariants {
	/// <summary>
	/// Register ids that the ICP trigger input resolver reads to pick a setup variant.
	/// </summary>
	public static class VariantConstants {
		/// <summary>
		/// The compressor type selects the product; its parameter carries the enum of product names.
		/// </summary>
		public const string ProductValueRegisterId = "Config.CprType";

		public const string FirmwareVersionRegisterId = Ixnemex.ICP.Constants.REGISTER_INFO_APPVERSION;
	}

	/// <summary>
	/// Serial number ids of the ICP controllers: the factory serial, with the user serial parameter
	/// as fallback.
	/// </summary>
	public static class SerialNumberConstantsBase {
		public const string ProductSerialRegisterId = Ixnemex.ICP.Constants.CompressorFactorySerialRegisterId;

		public const string ProductSerialParamId = Ixnemex.ICP.Constants.CompressorSerialParamId;
	}
}
