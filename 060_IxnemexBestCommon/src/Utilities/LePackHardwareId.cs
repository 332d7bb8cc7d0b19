// The hardware identification is used in files and represents both the type of TP
// as well as the specific revision of the TP
namespace Ixnemex.Best.Common.Utilities
{
  /// <summary>
  /// The values are written in files and encode both the hardware type and its revision, so the
  /// numbers must stay fixed.
  /// </summary>
  public enum LePackHardwareId
  {
    /// <summary>
    /// Zero is the default, used when the hardware cannot be identified.
    /// </summary>
    Unknown = 0,
    SEi1 = 49,
    Cmrc01 = 50,
    /// <summary>
    /// A later hardware revision of Cmrc01 with its own identifier value.
    /// </summary>
    Cmrc012 = 64,
    Cmsw01 = 55,
    Cmsw012 = 65,
    Lfc201 = 66
  }
}
