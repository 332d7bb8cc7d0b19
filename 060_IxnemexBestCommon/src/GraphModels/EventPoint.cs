using System.Windows;

namespace Ixnemex.Best.Common.GraphModels;

/// <summary>
/// Marker shape for events drawn on a chart.
/// </summary>
public enum EventPoint
{
  Circle,
  Triangle
}

public enum GraphLineWeight
{
  Bold,
  Normal
}

public enum GraphStyle
{
  Line,
  Dashed,
  LongDash
}

/// <summary>
/// Chooses which value axis a chart series is drawn on.
/// </summary>
public enum AxisPosition
{
  Temperature,
  VoltsAmpare,
  Pressure,
  Capacity,
  Balk,
  Hz,
  UpperPercentage,
  Alarm,
  Bottom,
  Right,
  OuterRight,
  Third,
}

public enum UnitType
{
  None,
  Temperature,
  Pressure,
  Percentage,
  Frequency,
  Voltage,
  Current,
  KiloWatts,
  Ohms,
  Volume,
  Flow,
  Airflow,
  TotalAirflow,
  Energy,
  EnergyConsumed
}

/// <summary>
/// Normal follows default legend behaviour; the other two override it.
/// </summary>
public enum LegendVisibility
{
  Normal,
  AlwaysShow,
  AlwaysHide
}
