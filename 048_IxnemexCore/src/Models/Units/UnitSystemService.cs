using System;

namespace Ixnemex.Core.Models.Units
{
    /// <summary>
    /// Holds the unit system and pressure relation that values are shown in; converters subscribe
    /// to OnUnitSystemChange to refresh.
    /// </summary>
    public interface IUnitSystemService
    {
        UnitSystem UnitSystem { get; set; }

        PressureRelationType PressureRelation { get; set; }

        event EventHandler<UnitSystemChangeEventArgs> OnUnitSystemChange;
    }

    /// <summary>
    /// Carries both current settings, so a handler never has to read the other one back.
    /// </summary>
    public class UnitSystemChangeEventArgs : EventArgs
    {
        public UnitSystemChangeEventArgs(UnitSystem unitSystem, PressureRelationType pressureRelation)
        {
            UnitSystem = unitSystem;
            PressureRelation = pressureRelation;
        }

        public UnitSystem UnitSystem { get; }

        public PressureRelationType PressureRelation { get; }
    }

    /// <summary>
    /// Starts with SI and the relative pressure relation (no override of units); raises OnUnitSystemChange on each real
    /// change of either setting.
    /// </summary>
    public class UnitSystemService : IUnitSystemService
    {
        private UnitSystem _unitSystem = UnitSystems.SI;
        private PressureRelationType _pressureRelation = PressureRelationType.Relative;

        public virtual UnitSystem UnitSystem
        {
            get => _unitSystem;
            set
            {
                if (_unitSystem != value)
                {
                    _unitSystem = value;
                    OnUnitSystemChange?.Invoke(this, new UnitSystemChangeEventArgs(_unitSystem, _pressureRelation));
                }
            }
        }

        public virtual PressureRelationType PressureRelation
        {
            get => _pressureRelation;
            set
            {
                if (_pressureRelation != value)
                {
                    _pressureRelation = value;
                    OnUnitSystemChange?.Invoke(this, new UnitSystemChangeEventArgs(_unitSystem, _pressureRelation));
                }
            }
        }

        public event EventHandler<UnitSystemChangeEventArgs> OnUnitSystemChange;
    }
}
