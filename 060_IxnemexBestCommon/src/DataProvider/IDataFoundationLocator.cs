using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.DataProvider
{
  using Ixnemex.Common.Functional;
  using Ixnemex.DataFoundation;

  /// <summary>
  /// Locates the appropriate DataFoundation for a specified product.
  /// </summary>
  public interface IDataFoundationLocator
  {
    /// <summary>
    /// Returns an Option so that a product with no matching DataFoundation gives an empty result
    /// instead of null.
    /// </summary>
    Task<Option<IDataFoundationResource>> LocateAsync(Guid productGuid);
  }
}
