namespace Ixnemex.LePack
{
	/// <summary>
	/// Hardware identifiers; Unknown is zero, and several boards share one family with separate
	/// values.
	/// </summary>
	public enum LePackHardwareId
	{
		Unknown = 0,
		Invalid = Unknown,
		None = Unknown,
    SEi1 = 0x31,
		Cmrc01 = 0x32,
		Cmrc012 = 0x40,
		Cmsw01 = 0x37,
		Cmsw012 = 0x41,
		Lfc201 = 0x42,
    Lfc202 = 0x58,
    Lfc203 = 0x5A,
    Lfc204 = 0x5B,
		LMC300 = 0x10,
    // The LMC311 plug-in (053) names its board Hardware1: the LMC3xx controller board (as 074 takes it for the LMC320)
    Hardware1 = LMC300,
    HMI350TWWirelessModule = 0x55,
    HMI350TW = 0x52,
    Cmrc02 = 0x005C,
    Lfc100CbF1 = 0x23,
    Lfc100CbF2 = 0x2F,
    Lfc100CbF4 = 0x59,
    Lfc100Pib = 0x24,
    Lfc100Xb = 0x49,
    // Named by the Lanvozo (065) and CM451 (050) plug-ins; the source gives no numbers, so they
    // take the next ones.
    AllHardware,
    CM451_CM_NC_01
	}
}
