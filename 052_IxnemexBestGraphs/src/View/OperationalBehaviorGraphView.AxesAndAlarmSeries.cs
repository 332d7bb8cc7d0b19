/*
 * Handles keyboard navigation of the shared visible time range and builds chart series: value
 * series on positional Y axes, mirrored onto the overview surface, and alarm scatter series on the
 * bottom axis. Each alarm scatter series can be tied to a box annotation so that both show and
 * hide together. Created containers are registered by name in DataSeriesContainerCapacity or
 * AnnotationContainerCapacity and added to mainSurface and the bottom-right legend. Provider
 * callbacks forward point batches to the annotation update methods or adjust the overlay counter,
 * and the tooltip adapter turns alarm metadata into a TooltipViewModel.
 */
using Annotations;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.Graphs.Model;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common.Functional;
using SciChart.Charting.ChartModifiers;
using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Model.ChartSeries;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Ixnemex.Best.Graphs.View;

public partial class OperationalBehaviorGraphView : GraphViewBase, INotifyPropertyChanged,
                                                    AlarmBoxAnnotationHelper.IContext {
    private void This_IsVisibleChanged(object? sender, DependencyPropertyChangedEventArgs e) {
        if (e.NewValue is bool) {
            // Focusing is queued on the dispatcher instead of being done inside the visibility
            // change itself.
            if ((bool)e.NewValue) {
                ApplicationHelper.BeginInvokeOnDispatcher(FocusScrollbar);
            }
        }
    }

    private void ChartScrollbar_KeyDown(object sender, KeyEventArgs e) {
        // A copy of the range taken before any change; the bounds checks below use these old
        // values.
        DateRange carrentShowRange = new DateRange(((DateRange)SharedVisibleRange).Min, ((DateRange)SharedVisibleRange).Max);
        // A bound equal to DateTime.MinValue is treated as an unset range, so no navigation
        // happens.
        if (carrentShowRange.Min == DateTime.MinValue || carrentShowRange.Max == DateTime.MinValue) {
            return;
        }

        if (e.IsDown) {
            // Step size in minutes: 1 while the flag is set by a held Ctrl key, 60 otherwise. The
            // step is read before this event updates the flag.
            int mult = _isShiftDown ? 1 : 60;
            if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl) {
                _isShiftDown = true;
            }

            // Up moves only Min earlier, which widens the range. The check uses the old Min, so
            // one step can go past DatalogStartTime.
            if (e.Key == Key.Up) {
                if (carrentShowRange.Min > DatalogStartTime) {
                    SharedVisibleRange = new DateRange(((DateRange)SharedVisibleRange).Min.AddMinutes(-mult), ((DateRange)SharedVisibleRange).Max);
                }

                e.Handled = true;
            } else if (e.Key == Key.Down) {
                // Down moves Min later, which narrows the range, and clamps it to Max. For
                // example, 10:00–12:00 becomes 11:00–12:00, then 12:00–12:00; after that Min is no
                // longer below Max and nothing changes.
                if (carrentShowRange.Min < carrentShowRange.Max) {
                    DateTime newMin = ((DateRange)SharedVisibleRange).Min.AddMinutes(mult);
                    if (newMin > ((DateRange)SharedVisibleRange).Max) {
                        newMin = ((DateRange)SharedVisibleRange).Max;
                    }

                    SharedVisibleRange = new DateRange(newMin, ((DateRange)SharedVisibleRange).Max);
                }

                e.Handled = true;
            } else if (e.Key == Key.Left) {
                if (carrentShowRange.Min > DatalogStartTime) {
                    SharedVisibleRange =
                        new DateRange(((DateRange)SharedVisibleRange).Min.AddMinutes(-mult), ((DateRange)SharedVisibleRange).Max.AddMinutes(-mult));
                }

                e.Handled = true;
            } else if (e.Key == Key.Right) {
                if (carrentShowRange.Max < DatalogEndTime) {
                    SharedVisibleRange =
                        new DateRange(((DateRange)SharedVisibleRange).Min.AddMinutes(mult), ((DateRange)SharedVisibleRange).Max.AddMinutes(mult));
                }

                e.Handled = true;
            }
        } else {
            if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl) {
                _isShiftDown = false;
            }
        }
    }

    private void CreateYAxis(OperationalBehaviorGraphModel model) {
        // The axis is chosen by the model's Position, and its Id links the container to that axis.
        string axisId = AxisFromPosition(model.Position).Id;
        var dsc = Graphs.DataSeriesContainer.InstanceFromGraphModel(model, axisId);
        DataSeriesContainerCapacity.Add(model.Name, dsc);
        mainSurface.RenderableSeries.Add(dsc);
        BottomRightLegends.SeriesInfo.Add(new SeriesInfoEx(dsc, model.LegendVisibility));
        // The overview copy is added only when the overview surface has a matching prefixed axis.
        // It reuses dsc.DataSeries, so both surfaces draw the same data.
        var overviewAxisId = OverviewPrefix + axisId;
        if (overviewSurface.YAxes.Any(axis => axis.Id == overviewAxisId)) {
            var overviewDsc = Graphs.DataSeriesContainer.InstanceFromGraphModel(model, overviewAxisId, dsc.DataSeries);
            overviewSurface.RenderableSeries.Add(overviewDsc);
        }
    }

    private BoxAnnotationContainer CreateAlarmBoxAnnotation(string channelNameKey) {
        string legendText = LocalizationUtility.LookupLocalizedText(channelNameKey,
            () => GetCommonChannelName(channelNameKey),
            () => GetCoreChannelName(channelNameKey));
        // The box sits on the bottom axis, the same axis the alarm scatter series use. It is
        // stored under the channel key so it can be looked up later.
        var boxAnnotation = BoxAnnotationContainer.CreateInstance(AxisPosition.Bottom);
        boxAnnotation.IsVisible = true;
        AnnotationContainerCapacity.Add(channelNameKey, boxAnnotation);
        return boxAnnotation;
    }

    private void CreateAlarmScatterSeries(
        string channelNameKey,
        string pointMarkerKey,
        BoxAnnotationContainer? relatedAnnotationContainer,
        ref TooltipResources context) {
        string legendText = LocalizationUtility.LookupLocalizedText(channelNameKey,
            () => GetCommonChannelName(channelNameKey),
            () => GetCoreChannelName(channelNameKey));
        // The transparent stroke leaves only the point markers visible. The marker comes from
        // Resources by key, so the key must exist there and hold an IPointMarker.
        var seriesContainer = new DataSeriesContainer() {
            IsDataSeriesAlarms = true,
            Stroke = Colors.Transparent,
            YAxisId = AxisFromPosition(AxisPosition.Bottom).Id,
            Name = legendText,
            Position = AxisPosition.Bottom,
            StrokeThickness = 1,
            DataSeries = new NamedDateSeries() {
                SeriesNameKey = channelNameKey,
                SeriesName = legendText
            },
            PointMarker = (IPointMarker)Resources[pointMarkerKey],
        };
        DataSeriesContainerCapacity.Add(channelNameKey, seriesContainer);
        mainSurface.RenderableSeries.Add(seriesContainer);
        TooltipModifier.SetTooltipTemplate(seriesContainer, context.tooltipTemplate);
        TooltipModifier.SetTooltipContainerStyle(seriesContainer, context.tooltipStyle);
        // Linking the annotation container to the legend entry lets legend toggling reach the box
        // as well.
        var seriesInfo = new SeriesInfoEx(seriesContainer, relatedAnnotationContainer);
        BottomRightLegends.SeriesInfo.Add(seriesInfo);
        if (relatedAnnotationContainer != null) {
            // The box starts with the series' current visibility, and the handler keeps it in step
            // after that.
            relatedAnnotationContainer.IsVisible = seriesInfo.IsVisible;
            seriesInfo.RenderableSeries.IsVisibleChanged += (sender, _) => {
                relatedAnnotationContainer.IsVisible = ((IRenderableSeriesBase)sender).IsVisible;
            };
        }
    }

    internal static double GetOffsetForAlarmSeverity(Ixnemex.Core.Models.AlarmSeverity severity) {
        // The results are Low -5.3, Middle -1.3 and High 2.7, spaced 4 apart; any other severity
        // gives 0.
        const double offset = -5.3;
        switch (severity) {
            case Ixnemex.Core.Models.AlarmSeverity.Low: return offset + 0;
            case Ixnemex.Core.Models.AlarmSeverity.Middle: return offset + 4;
            case Ixnemex.Core.Models.AlarmSeverity.High: return offset + 8;
            default: return 0;
        }
    }

    private bool HasAnyVisibleRenderableSeries(IRenderableSeries series) {
        // The overview series never counts, even when it has values.
        if (series.DataSeries != overviewSeries) {
            return series.DataSeries.HasValues;
        }

        return false;
    }

    private Task<bool> AddGraphSeriesDataFromGraphProvider((string elementName, List<OperationalBehaviorGraphPoint> points)
        data) {
        return UpdateAnnotationsAsync(data.elementName, data.points);
    }

    private Task<bool> ReplaceGraphSeriesDataFromGraphProvider((string elementName,
        List<OperationalBehaviorGraphPoint> points) data) {
        return UpdateAnnotationsAsync(data.elementName, data.points);
    }

    private Task<bool> RemoveGraphSeriesDataFromGraphProvider((string elementName,
        List<OperationalBehaviorGraphPoint> points) data) {
        // Unlike add and replace, removal calls the non-async UpdateAnnotations.
        return UpdateAnnotations(data.elementName, data.points);
    }

    private Nothing AddGraphAlarmDataFromProvider() {
        // Pairs with the DecrementOverlay call in ReplaceGraphAlarmDataFromProvider, so the
        // overlay count is raised and lowered in matched steps.
        IncrementOverlay();
        return Nothing.Instance;
    }

    private void ReplaceGraphAlarmDataFromProvider(Nothing nothing) {
        DecrementOverlay();
    }

    private object? TooltipDataAdapter(SeriesInfo seriesInfo) {
        // Points without SelectablePointMetadata get no tooltip.
        if (seriesInfo.PointMetadata is not SelectablePointMetadata meta) {
            return null;
        }

        // Each alarm's info text is followed by a newline, and Trim removes the last one; with no
        // alarms the text is empty.
        var tooltip = new TooltipViewModel() {
            Id = seriesInfo.SeriesName,
            AlarmTooltipText = meta.DataLogAlarms.Select(ac => ac.GetInfoText())
                                   .Aggregate("", (current, next) => current + next + Environment.NewLine).Trim(),
        };
        return tooltip;
    }
}
