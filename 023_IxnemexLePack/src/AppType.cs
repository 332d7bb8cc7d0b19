namespace Ixnemex.LePack
{
  /// <summary>
  /// Image types; stored as 16-bit values.
  /// </summary>
  public enum AppType : ushort
  {
    BootStrapper=1,
		BootLoader=2,
		Application=3,
		ConfigData=4,
		Image=5,
		ApplicationLZMACompressed=6,
		PackageInfo=7,
		LEPFile=8,
    ApplicationLZSSCompressed=9,
    // Item types the product file tools name; the code shows no codes for them, so they follow on.
    Netware=10,
    BinData=11,
    DataController=12
  }
}
