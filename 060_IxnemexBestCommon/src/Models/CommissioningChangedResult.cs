/*
 * Outcome of a commissioning change: Success is 0, Failed is 1.
 */
namespace Ixnemex.Best.Common.Models
{
  public enum CommissioningChangedResult
  {
    Success,
    Failed
  }
}
