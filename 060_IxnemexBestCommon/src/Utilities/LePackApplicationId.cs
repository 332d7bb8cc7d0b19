/*
 * Application identifiers with explicit numeric values, where Invalid is zero, the enum's default.
 */
namespace Ixnemex.Best.Common.Utilities
{
  public enum LePackApplicationId
  {
    Invalid = 0,
    Lfc100 = 30,
    SEi1 = 31,
    Lfc200 = 32,
    Cmrc01 = 48,
    Cmsw01 = 49,
    Lfc201 = 50,
  }
}
