/*
 * Single-method contract whose implementers receive the project context through UpdateTime.
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.Extension
{
  public interface ITimeUpdateExtensionPoint
  {
    void UpdateTime(IProjectContext projectContext);
  }
}
