using System.Windows;

namespace Ixnemex.Best.Common.GraphModels;

/// <summary>
/// Marker shape for events drawn on a chart.
/// </summary>
public enum EventPoint
{
  Circle,
  Triangle,
  // Event markers of the CM-RC-01 plug-in (013); they draw no marker.
  Start,
  End
}

public enum GraphLineWeight
{
  Bold,
  Normal,
  Double,
  Thin
}

public enum GraphStyle
{
  Line,
  Dashed,
  LongDash,
  // The names the plug-ins of other versions use for the same styles (LongDash is drawn dotted).
  Normal = Line,
  Dotted = LongDash,
  Solid = Line,
  // CM-RC-01 (013); drawn solid like other styles without a dash pattern.
  TripleDash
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
  Left,
  InnerLeft,
  Outer,
  Outer2,
  Off,
  // Axes of the CM-RC-01 plug-in (013).
  SecondaryRight,
  SecondaryLeft,
  Digital,
  Annotation,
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
  EnergyConsumed,
  Bool,
  Digital,
  Head,
  Time,
  // The names the plug-ins of other versions use for the same units.
  Default = None,
  Percent = Percentage
}

/// <summary>
/// Normal follows default legend behaviour; the other two override it.
/// </summary>
public enum LegendVisibility
{
  Normal,
  AlwaysShow,
  AlwaysHide,
  // The names the plug-ins of other versions use for the same behaviours.
  Visible = Normal,
  Hidden = AlwaysHide
}
