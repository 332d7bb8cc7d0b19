namespace Ixnemex.LFC202.DeviceUpdate
{
	using Ixnemex.LFC.DeviceUpdate;

	/// <summary>
	/// File format definitions of this model: the shared LFC definitions read from the data
	/// definitions file of the chosen firmware version.
	/// </summary>
	public class LFC202ProductFileDefinitions : LFCProductFileDefinitions
	{
		public LFC202ProductFileDefinitions(LFCFirmwareData firmwareData, string compressorSerialNumber, string dataDefinitionsXmlFilePath)
			: base(firmwareData, compressorSerialNumber, dataDefinitionsXmlFilePath)
		{
		}
	}
}
