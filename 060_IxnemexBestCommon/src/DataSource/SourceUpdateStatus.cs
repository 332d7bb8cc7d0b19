/*
 * Two states telling whether a source change has finished or is still under way.
 */
using Ixnemex.Common.Observe;

namespace Ixnemex.Best.Common.DataSource
{
  public enum SourceUpdateStatus
  {
    Changed,
    Changing
  }
}
