/*
 * SciChart series of DateTime to double points that also carries a string key.
 */
using System;
using SciChart.Charting.Model.DataSeries;

namespace Annotations;

internal class NamedDateSeries : XyDataSeries<DateTime, double>
{
    public string SeriesNameKey { get; set; }
}
