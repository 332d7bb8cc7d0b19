namespace Ixnemex.LFC100.DeviceUpdate
{
	using Ixnemex.LFC.DeviceUpdate;

	/// <summary>
	/// File format definitions of the LFC100: the shared LFC definitions of the chosen firmware
	/// version, for the compressor and cold plate valve type being configured.
	/// </summary>
	public class LFC100ProductFileDefinitions : LFCProductFileDefinitions
	{
		public LFC100ProductFileDefinitions(LFCFirmwareData firmwareData, string compressorSerialNumber, int? coldPlateValveType, string dataDefinitionsXmlFilePath)
			: base(firmwareData, compressorSerialNumber, dataDefinitionsXmlFilePath)
		{
			ColdPlateValveType = coldPlateValveType;
		}

		public int? ColdPlateValveType { get; }
	}
}
