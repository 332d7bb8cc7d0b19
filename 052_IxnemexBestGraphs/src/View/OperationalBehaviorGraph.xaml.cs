/*
 * Feeds new graph points into SciChart data series and alarm box annotations for an operational
 * behavior chart, and builds localized series headers and capacity-graph alarm text.
 * HandleNewPointsAsync looks up the series container by name, suspends surface redraws and
 * performs every series change on the UI dispatcher, treating event and alarm series differently
 * from datalog series. AppendAlarm and TryMoveRight create and widen alarm box annotations, also
 * on the dispatcher. LocalizeSeriesName is the shared text lookup behind both the capacity alarm
 * list and the table header names.
 */
namespace Ixnemex.Best.Graphs.View
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;

    using Annotations;
    using OperationalBehaviorGraph = Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraph;

    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.GraphModels;
    using Ixnemex.Best.Common.Utilities;
    using Ixnemex.Best.Graphs.Provider;
    using Ixnemex.Common.Extensions;
    using Ixnemex.Common.Functional;
    using Ixnemex.Core.Models;
    using Ixnemex.Core.Models.Units;
    using Ixnemex.Datalog;

    using SciChart.Charting.Model.ChartData;
    using SciChart.Charting.Model.DataSeries;
    using SciChart.Charting.Visuals.Annotations;
    using SciChart.Charting.Visuals.Events;
    using SciChart.Data.Model;

    public partial class OperationalBehaviorGraphView : INotifyPropertyChanged, AlarmBoxAnnotationHelper.IContext
    {
        /// <summary>
        /// Always resolves to true once the dispatcher delegate has run; the real work is the side
        /// effect on the named series and its annotation container.
        /// </summary>
        private async Task<bool> HandleNewPointsAsync(List<OperationalBehaviorGraphPoint> points, string name)
        {
            // Copy or reference every property required by the UI thread closure.
            var dataSeriesContainer = this.seriesContainers[name];
            var annotationContainer = dataSeriesContainer.AnnotationBoxContainer;

            // The await sits inside the using block, so redraws stay suspended until all points
            // are appended on the UI thread, and the chart renders the batch once.
            using (this.mainSurface.SuspendUpdates())
            {
                var dataSeries = (NamedDateSeries)dataSeriesContainer.DataSeries;
                // Read here, before dispatching, so the closure uses the end time as it was at
                // call time.
                var datalogEndTime = this.DatalogEndTime;

                return await this.Dispatcher.InvokeAsync(
                    () =>
                    {
                        // Event and alarm series take each valid point through AddAlarmPoint,
                        // without the break insertion or end-time extension used for datalog
                        // lines.
                        if (dataSeriesContainer.IsDataSeriesEvents || dataSeriesContainer.IsDataSeriesAlarms)
                        {
                            points.Where(p => p.IsValid).Iterate(AddAlarmPoint);
                        }
                        else
                        {
                            // The "Infinity removal" code only makes sense on datalog graphs for now and also relies on 1 datapoint per X value which events and alarms don't have
                            bool show = points.Where(p => p.IsValid).Any(p => !double.IsNaN(p.Y) || p.AlwaysShow);

                            // With an overridden range the series ends in a point stretched to the
                            // end time by the extension step below; it is removed so new points
                            // continue from the real data.
                            if (HasLatestValue())
                            {
                                dataSeries.RemoveAt(dataSeries.Count - 1);
                            }

                            // An overridden range extends the line to the current time, otherwise
                            // to the datalog's end time.
                            var endTime = this.isRangeOverridden ? DateTime.Now : datalogEndTime;

                            foreach (var p in points.Where(p => p.IsValid))
                            {
                                if (p is OperationalBehaviorGraph.AlarmGraphPoint alarmPoint)
                                {
                                    // Alarm graph points add a point only when at least one of
                                    // their alarms is relevant to this series, and carry those
                                    // alarms as selectable metadata.
                                    var datalogAlarms = alarmPoint.DatalogAlarms.Where(IsRelevantAlarmForSeries).ToList();
                                    if (datalogAlarms.Any())
                                    {
                                        AppendPoint(show, alarmPoint.X, alarmPoint.Y, new SelectablePointMetadata { DataLogAlarms = datalogAlarms });
                                    }
                                }
                                else if (!OperationalBehaviorGraphProvider.IsAlarmDataSeries(name))
                                {
                                    if (double.IsNaN(p.Y))
                                    {
                                        // This point will draw a break in the datalog plot
                                        // Insert a new datalog point with the same value as the last one
                                        // just before this one
                                        if (dataSeries.Count > 0)
                                        {
                                            var lastYValue = (double)dataSeries.LatestYValue;
                                            if (!double.IsNaN(lastYValue))
                                            {
                                                // Example: a NaN point at 12:00:00.000 after a last
                                                // value of 5 first adds 5 at 11:59:59.990, keeping
                                                // the line flat right up to the gap instead of
                                                // sloping across it.
                                                var interval = p.X - TimeSpan.FromMilliseconds(10);
                                                // Only added when strictly after the current maximum
                                                // X, so the series never gets an earlier or repeated
                                                // X value.
                                                if (interval > (DateTime)dataSeries.XMax)
                                                {
                                                    AppendPoint(show, interval, (double)dataSeries.LatestYValue, null);
                                                }
                                            }
                                        }
                                    }

                                    // add the new points to the datalog - or draw a break in the line
                                    AppendPoint(show, p.X, p.Y, null);
                                }
                            }

                            // Re-adds the trailing point at the end time that the next call
                            // removes again.
                            if (HasLatestValue())
                            {
                                // Extend the datalog line to the end time
                                OperationalBehaviorGraphView.AppendPoint(dataSeries, endTime, (double)dataSeries.LatestYValue, null);
                            }
                        }

                        // Runs for every series type, and the helper receives all points,
                        // including invalid ones.
                        var boxAnnotationContainer = annotationContainer as BoxAnnotationContainer;
                        if (boxAnnotationContainer is not null)
                        {
                            AlarmBoxAnnotationHelper.HandleNewPoints(boxAnnotationContainer, points, this);
                        }

                        return true;
                    });

                // Unlike the datalog branch, visibility is decided per point, and relevance uses
                // IsRelevantAlarm rather than the per-series check.
                void AddAlarmPoint(OperationalBehaviorGraphPoint point)
                {
                    SelectablePointMetadata? context = null;
                    bool add = true;

                    if (point is OperationalBehaviorGraph.AlarmGraphPoint alarmPoint)
                    {
                        var datalogAlarms = alarmPoint.DatalogAlarms.Where(IsRelevantAlarm).ToList();

                        if (!datalogAlarms.Any())
                        {
                            add = false;
                        }
                        else
                        {
                            context = new SelectablePointMetadata { DataLogAlarms = datalogAlarms };
                        }
                    }
                    else if (OperationalBehaviorGraphProvider.IsAlarmDataSeries(name))
                    {
                        add = false;
                    }

                    if (add)
                    {
                        var show = !double.IsNaN(point.Y) || point.AlwaysShow;
                        AppendPoint(show, point.X, point.Y, context);
                    }
                }

                // True only when the range is overridden, the series has points and its last Y is
                // not NaN.
                bool HasLatestValue()
                {
                    return this.isRangeOverridden
                           && dataSeries.Count > 0
                           && !double.IsNaN((double)dataSeries.LatestYValue);
                }
            }
        }

        /// <summary>
        /// Produces one line per alarm across all datalog footers ordered by time; inside a footer,
        /// alarms with Value above zero come first, then higher Ids. A missing datalog or footer
        /// list yields an empty list.
        /// </summary>
        private void UpdateCapacityGraph(OperationalBehaviorGraph.CapacityGraphModel? cgm)
        {
            List<string> capacityGraphAlarmDescription =
                this.datalog?.DatalogFootersFromDevice?.OrderBy(dlfd => dlfd.time)
                    .SelectMany(
                        dlfd => dlfd.DatalogAlarms.OrderByDescending(a => a.Value > 0)
                            .ThenByDescending(a => a.Id))
                    .Select(
                        a =>
                        {
                            string? alarmDescription =
                                cgm?.AlarmDescriptions?.GetValueOrDefault(a.Id)?.AlarmLocalizationId
                                    ?.Apply(this.LocalizeSeriesName);
                            // An empty result, or one equal to the localization id itself, means
                            // no translation was found, so the device's original description is
                            // used.
                            if (string.IsNullOrEmpty(alarmDescription)
                                || alarmDescription == cgm?.AlarmDescriptions?.GetValueOrDefault(a.Id)?.AlarmLocalizationId)
                            {
                                alarmDescription = a.OriginalAlarmDescription;
                            }

                            return $"{this.AlarmInfoFormatting.GetAlarmCodeString(a.Id, a.DeviceErrorCode)}: {alarmDescription}";
                        })
                    .ToList()
                ?? new List<string>();

            // No alarms gives null rather than an empty string.
            this.CapacityGraphAlarms = capacityGraphAlarmDescription.Count == 0 ? null : string.Join("\n", capacityGraphAlarmDescription);
        }

        /// <summary>
        /// Hands the key to LookupLocalizedText with candidate sources: the localizer map, the
        /// provider for the UI language (or "en" when there is no language service), then three
        /// resource managers.
        /// </summary>
        private string? LocalizeSeriesName(string seriesNameKey)
        {
            return LocalizationUtility.LookupLocalizedText(
                seriesNameKey,
                () => this.localizerMap.GetValueOrDefault(seriesNameKey, null)?.Invoke(),
                () => this.OperationalBehaviorGraphProvider?.Localize(this.LanguageService?.UiCulture.TwoLetterISOLanguageName ?? "en", seriesNameKey),
                () => Ixnemex.Best.Graphs.Properties.Resources.ResourceManager.GetString(seriesNameKey),
                () => Ixnemex.Core.Properties.Resources.ResourceManager.GetString(seriesNameKey),
                () => Ixnemex.Common.Properties.Resources.ResourceManager.GetString(seriesNameKey));
        }

        /// <summary>
        /// Adds one zero-width box at x whose style and vertical band come from the highest
        /// priority in activeAlarms; activeAlarms must not be empty, since Max throws on an empty
        /// sequence.
        /// </summary>
        private void AppendAlarm(
            bool show,
            DateTime x,
            double y,
            IPointMetadata? pointContext,
            BoxAnnotationContainer container,
            IEnumerable<(int Id, AlarmSeverity Priority)> activeAlarms)
        {
            this.Dispatcher.Invoke(
                () =>
                {
                    // Serializes annotation creation with any other code that locks the same
                    // container.
                    lock (container)
                    {
                        string? colorField = this.GetSeverityLabel(activeAlarms.Max(t => t.Item2));
                        // If the severity has no label or no matching Style resource, no
                        // annotation is created.
                        var style = !string.IsNullOrEmpty(colorField) ? this.Resources[colorField] as Style : null;
                        if (style is not null)
                        {
                            double positionForAlarm = GetSeverityYPosition(activeAlarms.Max(t => t.Item2));

                            var alarmBoxAnnotation = new AlarmBoxAnnotation
                                                     {
                                                         YAxisId = this.AxisFromPosition(container.Position)?.Id,
                                                         Style = style,
                                                         X1 = x,
                                                         X2 = x,
                                                         Y1 = positionForAlarm,
                                                         Y2 = positionForAlarm + 4d,
                                                     };

                            alarmBoxAnnotation.SetAlarms(activeAlarms);

                            // Drawn beneath the chart so the box does not cover the plotted
                            // series.
                            alarmBoxAnnotation.AnnotationCanvas = AnnotationCanvas.BelowChart;
                            this.mainSurface.Annotations.Add(alarmBoxAnnotation);

                            container.Add(alarmBoxAnnotation);
                        }
                    }
                });
        }

        /// <summary>
        /// Returns true when newEnd is at or after the box's X2, widening it only when strictly
        /// later. Example: X2 10:00 and newEnd 10:05 gives X2 10:05 and true; newEnd 10:00 gives
        /// true and no change; 09:59 gives false.
        /// </summary>
        private bool TryMoveRight(DateTime newEnd, AlarmBoxAnnotation annotation)
        {
            var result = false;

            this.Dispatcher.Invoke(
                () =>
                {
                    var comparison = newEnd.CompareTo(annotation.X2);
                    if (comparison > 0)
                    {
                        annotation.X2 = newEnd;
                    }

                    result = comparison >= 0;
                });

            return result;
        }

        /// <summary>
        /// The returned handler sets the horizontal axis back to the captured range every time it
        /// fires.
        /// </summary>
        private EventHandler<VisibleRangeChangedEventArgs> CreateVisibleRangeSyncHandler(DoubleRange range)
        {
            return (sender, e) => this.horizontalAxis.VisibleRange = range;
        }

        /// <summary>
        /// Sets each series' name to its localized name and its chart data entry to that name,
        /// optionally followed by a unit label; all of this is skipped when UnitSystem.Create
        /// returns null.
        /// </summary>
        private void RenderTableHeaderTextBoxes()
        {
            var cultureName = this.LanguageService?.UiCulture.TwoLetterISOLanguageName ?? "en";

            if (UnitSystem.Create(cultureName) is { } unitSystem)
            {
                Dictionary<UnitType, string> dict = new Dictionary<UnitType, string>
                {
                    { UnitType.Speed, Localization.Common_Speed },
                    { UnitType.Pressure, Localization.Common_Pressure },
                    { UnitType.Weight, Localization.Common_Weight },
                };

                var addUnitToHeader = this.settingsService.GetSetting<ApplicationSettings, bool>(s => s.AddUnitToGraphHeaders);

                foreach (var entry in this.seriesContainers)
                {
                    UpdateSeriesName(entry, this.datalogGraphsChartData, addUnitToHeader);
                }

                void UpdateSeriesName(KeyValuePair<string, DataSeriesContainer> entry, ChartDataObject? chartData, bool addUnit)
                {
                    var seriesName = string.Empty;

                    var id = this.LocalizeSeriesName(((NamedDateSeries)entry.Value.DataSeries).SeriesNameKey);

                    if (unitSystem is not null)
                    {
                        // Unit types missing from the map fall back to the rate-of-ascent label.
                        var unitId = dict.ContainsKey(entry.Value.UnitType) ? dict[entry.Value.UnitType] : Localization.Common_RateOfAscent;
                        seriesName = LocalizationUtility.LookupLocalizedText(
                            unitId,
                            () => Ixnemex.Common.Properties.Resources.ResourceManager.GetString(unitId),
                            () => Ixnemex.Core.Properties.Resources.ResourceManager.GetString(unitId));
                    }

                    // The data series keeps the plain name; only the matching SeriesInfo gets the
                    // unit suffix, e.g. name "A" and unit label "B" give "A (B)".
                    entry.Value.DataSeries.SeriesName = id;

                    // Matched by data series reference; if no SeriesInfo matches, only the data
                    // series is renamed.
                    var info = chartData?.SeriesInfo?.FirstOrDefault(q => q.RenderableSeries.DataSeries == entry.Value.DataSeries);
                    if (info is not null)
                    {
                        if (addUnit
                            && !string.IsNullOrEmpty(seriesName))
                        {
                            info.SeriesName = $"{id} ({seriesName})";
                        }
                        else
                        {
                            info.SeriesName = id;
                        }
                    }
                }
            }
        }
    }
}
