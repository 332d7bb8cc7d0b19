namespace Ixnemex.Core.Models.Units
{
    /// <summary>
    /// Units that values can be converted between (see <see cref="StaticConverters"/>). Each unit is
    /// bound to its <see cref="Unit"/> id. Bar and Psi are plain (differential) pressures, the
    /// absolute and gauge units are general pressures that follow the pressure relation setting;
    /// Celsius and Fahrenheit are general temperatures and Kelvin a temperature difference.
    /// The names after Kelvin are other names of the same units; they carry the same attributes
    /// except the unit binding, which each unit has once.
    /// </summary>
    public enum ConvertibleUnit
    {
        [UnitBinding(Unit.UNIT_BAR), Pressure(true)]
        Bar = 0,
        [UnitBinding(Unit.UNIT_PSI), Pressure(true)]
        Psi,
        [UnitBinding(Unit.UNIT_BAR_ABS), Pressure(false)]
        BarAbsolute,
        [UnitBinding(Unit.UNIT_BAR_GAUGE), Pressure(false)]
        BarGauge,
        [UnitBinding(Unit.UNIT_PSI_ABS), Pressure(false)]
        PsiAbsolute,
        [UnitBinding(Unit.UNIT_PSI_GAUGE), Pressure(false)]
        PsiGauge,
        [UnitBinding(Unit.UNIT_C), Temperature(true)]
        Celsius,
        [UnitBinding(Unit.UNIT_F), Temperature(true)]
        Fahrenheit,
        [UnitBinding(Unit.UNIT_K), Temperature(false)]
        Kelvin,

        [Pressure(true)]
        PSI = Psi,
        [Temperature(true)]
        F = Fahrenheit,
        [Pressure(false)]
        BarAbs = BarAbsolute,
        [Pressure(false)]
        BarG = BarGauge,
        [Pressure(false)]
        PsiAbs = PsiAbsolute,
        [Pressure(false)]
        PsiG = PsiGauge,
        [Pressure(true)]
        Pressure = Bar,
        [Pressure(true)]
        DeltaPressure = Bar,
        [Temperature(true)]
        Temperature = Celsius,
        [Temperature(false)]
        DeltaTemperature = Kelvin,
    }
}
