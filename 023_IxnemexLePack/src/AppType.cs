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
    ApplicationLZSSCompressed=9
  }
}
