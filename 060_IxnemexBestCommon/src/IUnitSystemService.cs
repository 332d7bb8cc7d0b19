using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using System;

namespace Ixnemex.Best.Common
{
  /// <summary>
  /// Unit system service interface.
  /// Converters that needs to be updated when the unit system changes.
  /// </summary>
  public interface IUnitSystemService
  {
    /// <summary>
    /// Setting this is expected to raise OnUnitSystemChange so that converters refresh their
    /// output.
    /// </summary>
    UnitSystem UnitSystem { get; set; }
    /// <summary>
    /// Chooses the reference that pressure values are shown relative to, alongside the unit system.
    /// </summary>
    PressureRelationType PressureRelation { get; set; }

    /// <summary>
    /// Converters subscribe here to update their formatting when the unit system changes.
    /// </summary>
    event EventHandler<UnitSystemChangeEventArgs> OnUnitSystemChange;
  }
}
