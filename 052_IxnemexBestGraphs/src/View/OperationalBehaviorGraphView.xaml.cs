/*
 * Builds the SciChart series, legend entries and annotations for an operational-behavior graph
 * from an IOperationalBehaviorGraphProvider, then turns incoming annotation points into box and
 * icon annotations. LoadGraphs and LoadBalkSeries register series and annotation containers by
 * string key, and UpdateAnnotations looks those keys up by graph name. If a key was never
 * registered, UpdateAnnotations does nothing for it, so the load methods must run first.
 * ClearSeries empties data and annotations but keeps every registered container, so later updates
 * can reuse them without reloading. An annotation start that has not yet ended is carried between
 * UpdateAnnotations calls in pendingAnnotationStarts, and ClearSeries resets it.
 */
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Best.Graphs.Model;
using Ixnemex.Core.Extensions;
using Ixnemex.Common.Extensions;
using Ixnemex.Best.Common.GraphModels.Extensions;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using static Ixnemex.Core.Constants.CultureInfoConstants;
using static Ixnemex.Best.Common.Constants.TranslationsConstants;
using static Ixnemex.Best.Common.Constants.TranslationsConstants.SectorDropDownTypeKey;
using static Ixnemex.Best.Conf.CustomerPasswordExpirationRuntimeSettings;
using Ixnemex.Datalog;
using Ixnemex.Core.Epoch.Time;
using Ixnemex.Best.Conf;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Mapping.Common;
using Ixnemex.Best.Graphs.Extensions;
using Ixnemex.Mapping.Common.CommonViewModels;
using Ixnemex.Core.Models;
using static Ixnemex.Best.Common.Extensions.AlarmViewModelSortExtensions;
using Ixnemex.Core.Epoch;
using System.Windows.Threading;
using SciChart.Charting.Common.Extensions;
using static Ixnemex.Best.Common.Constants.CommonResourceDictionaryKeyConstants;
using static Ixnemex.Best.Common.Constants.DefaultCustomerConstants.LabOfficeAlarmConfConstants;

namespace Ixnemex.Best.Graphs.View
{
    /// <summary>
    /// Interaction logic for OperationalBehaviorGraphView.xaml
    /// </summary>
    public partial class OperationalBehaviorGraphView : GraphViewBase, AlarmBoxAnnotationHelper.IContext
    {
        /// <summary>
        /// Holds, per graph name, the start time and tooltip of an annotation that has begun but
        /// not ended, so a start in one UpdateAnnotations batch can be closed by an end in a later
        /// batch; a Start of DateTime.MinValue means nothing is open.
        /// </summary>
        private readonly Dictionary<string, (DateTime Start, string Tooltip)> pendingAnnotationStarts = new();
        /// <summary>
        /// Creates the graph series, legends and annotations defined by <paramref name="provider"/>
        /// </summary>
        /// <param name="provider"></param>
        private void LoadGraphs(IOperationalBehaviorGraphProvider provider)
        {
            /* Add graphs */
            foreach (var item in provider.Graphs.Where(x => x.IsRenderable).Cast<OperationalBehaviorGraphModel>().Where(x => x.Position == 3))
            {
                // The model's Position selects the Y axis, so every position-3 series shares the
                // axis returned for position 3.
                string yAxisId = AxisFromPosition(item.Position).Id;
                DataSeriesContainer dataSeries = Ixnemex.Best.Graphs.DataSeriesContainer.InstanceFromGraphModel(item, yAxisId);

                DataSeriesContainerCapacity.Add(item.Name, dataSeries);
                mainSurface.RenderableSeries.Add(DataSeriesContainerCapacity[item.Name]);
                BottomLeftLegends.SeriesInfo.Add(new SeriesInfoEx(DataSeriesContainerCapacity[item.Name], item.LegendVisibility));

                /* Add overview graphs */
                string overviewAxisId = OverviewPrefix + yAxisId;
                // An overview copy is added only if the overview surface already has an axis named
                // OverviewPrefix plus the main axis id; otherwise the graph appears on the main
                // surface alone.
                if (overviewSurface.YAxes.Any(y => y.Id == overviewAxisId))
                {
                    // The overview container is given the main container's DataSeries object
                    // instead of building its own.
                    var overview = Ixnemex.Best.Graphs.DataSeriesContainer.InstanceFromGraphModel(item, overviewAxisId, dataSeries.DataSeries);
                    overviewSurface.RenderableSeries.Add(overview);
                }
            }

            // ShowHzAxis becomes true when at least one renderable position-5 model exists.
            var balks = provider.Graphs.Where(x => x.IsRenderable).Cast<OperationalBehaviorGraphModel>().Where(x => x.Position == 5).ToList();
            ShowHzAxis = balks.Any();
            // Every position-5 model sets the same first bottom-aligned Y axis to Visible, so
            // running it more than once has the same effect as running it once.
            balks.Iterate(item => mainSurface.YAxes.FirstOrDefault(x => x.VerticalAlignment == VerticalAlignment.Bottom).Visibility = Visibility.Visible);

            /* Add balks */
            foreach (var item in provider.Graphs.Where(x => !x.IsRenderable).Cast<OperationalBehaviorGraphModel>().Where(x => x.Position == 3 || x.Position == 5))
            {
                // A non-renderable model at position 3 or 5 gives one series per event listener,
                // and each series is keyed by the listener's Parameter rather than by the model
                // name.
                foreach (var balkModel in item.EventListeners)
                {
                    var balk = Ixnemex.Best.Graphs.DataSeriesContainer.InstanceFromGraphEvent(balkModel, AxisFromPosition(item.Position).Id);

                    DataSeriesContainerCapacity.Add(balkModel.Parameter, balk);
                    mainSurface.RenderableSeries.Add(balk);
                    BottomLeftLegends.SeriesInfo.Add(new SeriesInfoEx(balk, item.LegendVisibility));
                }
            }

            // These are direct casts, so a resource under either key that is not a DataTemplate or
            // Style throws InvalidCastException.
            var tooltipTemplate = (DataTemplate)Resources[GraphTooltipTemplateKey];
            var tooltipStyle = (Style)Resources[GraphTooltipStyleKey];

            BoxAnnotationContainer timeItem = null;
            BoxAnnotationContainer sectorItem = null;
            BoxAnnotationContainer modeItem = null;

            // With no configurationManager, the empty string is what gets unscrambled and
            // compared.
            var applicationValue = configurationManager == null
                ? string.Empty
                : configurationManager.GetApplicationValue(CustomerSectionKey, CustomerPasswordKey, string.Empty, false);
            // The time, sector and mode containers are created only when the unscrambled stored
            // value equals the configured value; otherwise all three AddBoxAnnotation calls
            // receive null containers.
            if (Customer.UnscramblePassword(applicationValue) == ConfInfo.CustomerPasswordNewFeatures.ToUnsecureString())
            {
                timeItem = CreateBoxAnnotationContainer(TimeKey);
                sectorItem = CreateBoxAnnotationContainer(SectorKey);
                modeItem = CreateBoxAnnotationContainer(ModeKey);
            }

            AddBoxAnnotation(TimeKey, TimeFormattedKey, timeItem, tooltipTemplate, tooltipStyle);
            AddBoxAnnotation(SectorKey, SectorFormattedKey, sectorItem, tooltipTemplate, tooltipStyle);
            AddBoxAnnotation(ModeKey, ModeFormattedKey, modeItem, tooltipTemplate, tooltipStyle);

            /* Add annotations */
            foreach (var item in provider.Graphs.Where(x => x is OperationalBehaviorAnnotationModel).Cast<OperationalBehaviorAnnotationModel>())
            {
                // Annotation models take their axis position from the model itself, the same
                // position UpdateAnnotations later uses to pick the Y axis.
                BoxAnnotationContainer dataSeries = BoxAnnotationContainer.InstanceFromAnnotationModel(item, item.Position);

                // The container is stored under the model name here and, in the loop below, under
                // each event listener's Parameter as well, so updates sent under any of those keys
                // reach the same container instance.
                AnnotationContainerCapacity.Add(item.Name, dataSeries);
                // The legend entry is created with LegendVisibility.None.
                BottomRightLegends.SeriesInfo.Add(new AnnotationSeriesInfo(dataSeries, LegendVisibility.None)
                {
                    SeriesNameKey = item.Name
                });
                foreach (var eventModel in item.EventListeners)
                {
                    AnnotationContainerCapacity.Add(eventModel.Parameter, dataSeries);
                }
            }

            // The transparent help line series is added after all other series, on the horizontal
            // axis id.
            mainSurface.RenderableSeries.Add(TransparentHelpLineSeries(horizontalAxis.Id));
        }

        /// <summary>
        /// Adds renderable position-4 models to DataSeriesContainer, which is kept apart from
        /// DataSeriesContainerCapacity, and lists them in the bottom-right legend rather than the
        /// bottom-left one.
        /// </summary>
        void LoadBalkSeries(IOperationalBehaviorGraphProvider provider)
        {
            /* Add graphs */
            foreach (var item in provider.Graphs.Where(x => x.IsRenderable).Cast<OperationalBehaviorGraphModel>().Where(x => x.Position == 4))
            {
                DataSeriesContainer.Add(item.Name, Ixnemex.Best.Graphs.DataSeriesContainer.InstanceFromBalkModel(item, AxisFromPosition(item.Position).Id));
                // The instance is read back from the dictionary under the name it was just added
                // with.
                DataSeriesContainer value = DataSeriesContainer[item.Name];
                mainSurface.RenderableSeries.Add(value);
                BottomRightLegends.SeriesInfo.Add(new SeriesInfoEx(value, item.LegendVisibility));
            }
        }

        void ClearSeries()
        {
            // Only the data inside each series is cleared; the dictionary entries stay, so the
            // series remain on the surfaces and keep receiving data.
            foreach (var keyValuePair in DataSeriesContainer.Concat(DataSeriesContainerCapacity))
            {
                var dataSeries = keyValuePair.Value.DataSeries;
                dataSeries?.Clear();
            }

            // This removes every annotation on the main surface, including the boxes and icons
            // added by UpdateAnnotations.
            mainSurface.Annotations?.Clear();

            // A container registered under several keys is reached once per key, so it is cleared
            // more than once.
            foreach (KeyValuePair<string, AnnotationContainer> keyValuePair in AnnotationContainerCapacity)
            {
                keyValuePair.Value.DataSeries?.Clear();
                keyValuePair.Value.Clear();
            }

            // Resetting both the last start and the carried starts stops a start recorded before
            // the clear from pairing with an end in new data.
            lastAnnotationTime = DateTime.MinValue;
            pendingAnnotationStarts.Clear();
        }

        /// <summary>
        /// Adds annotations for the points of a graph
        /// </summary>
        /// <param name="name"></param>
        /// <param name="points"></param>
        Task<bool> UpdateAnnotations(string name, List<OperationalBehaviorGraphPoint> points)
        {
            // Names with no registered container fall through to the completed true result with
            // nothing added.
            if (AnnotationContainerCapacity.TryGetValue(name, out AnnotationContainer annotationContainer))
            {
                if (annotationContainer != null)
                {
                    // Restores any start left open by an earlier call for this name. Without one,
                    // the start is MinValue with an empty tooltip.
                    if (!pendingAnnotationStarts.TryGetValue(name, out var pending))
                    {
                        pending = (DateTime.MinValue, string.Empty);
                    }
                    lastAnnotationTime = pending.Start;
                    pendingTooltipText = pending.Tooltip;
                    // Points are handled in list order. Example: (10:00, Y=1) then (10:05, Y=NaN)
                    // gives a box from 10:00 to 10:05 between Y 40 and 60, plus a connect icon at
                    // 10:00.
                    foreach (var point in points)
                    {
                        var annotation = point as OperationalBehaviorAnnotationPoint;
                        if (annotation != null)
                        {
                            // Annotation points that belong to a different graph name are skipped.
                            if (annotation.GraphName.Equals(name, StringComparison.Ordinal))
                            {
                                // A positive Y opens a start, or replaces an open one, so only the
                                // latest start before an end is used.
                                if (point.Y > 0d)
                                {
                                    lastAnnotationTime = point.X;
                                    // The tooltip is taken when the start is seen and is later
                                    // shown on the connect icon; null text becomes empty.
                                    pendingTooltipText = annotation.AdditionalData.GetText(AdditionalDataDecorator) ?? string.Empty;
                                }
                                else
                                {
                                    // A Y of zero or below that is not NaN is ignored. An end only
                                    // closes a start when one is open and the end lies strictly
                                    // after it; otherwise the start stays open.
                                    if (double.IsNaN(point.Y))
                                    {
                                        if (lastAnnotationTime != DateTime.MinValue)
                                        {
                                            if (point.X > lastAnnotationTime)
                                            {
                                                BoxAnnotation box = new()
                                                {
                                                    YAxisId = AxisFromPosition(annotationContainer.Position).Id,
                                                    Style = (Style)Resources[BestGraphAnnotationStyle],
                                                    X1 = lastAnnotationTime,
                                                    X2 = point.X,
                                                    Y1 = 40,
                                                    Y2 = 60
                                                };
                                                // Each annotation goes onto the surface and into the
                                                // container, so the container keeps track of what it
                                                // owns and ClearSeries can clear it.
                                                mainSurface.Annotations.Add(box);
                                                annotationContainer.Add(box);

                                                EventAnnotationView connect = new(EventAnnotationType.ConnectIcon)
                                                {
                                                    YAxisId = AxisFromPosition(annotationContainer.Position).Id,
                                                    Style = (Style)Resources[EventAnnotationStyle],
                                                    X1 = lastAnnotationTime,
                                                    Y1 = 58,
                                                    HorizontalAnchorPoint = HorizontalAnchorPoint.Left,
                                                    VerticalAnchorPoint = VerticalAnchorPoint.Top,
                                                };
                                                mainSurface.Annotations.Add(connect);
                                                annotationContainer.Add(connect);
                                                connect.ToolTip = pendingTooltipText;
                                                // Clearing the start means a second NaN point cannot
                                                // create a duplicate box.
                                                lastAnnotationTime = DateTime.MinValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Event points each make a single icon at their own X and are never
                            // paired with another point.
                            var annotationEvent = point as OperationalBehaviorAnnotationEventPoint;
                            if (annotationEvent != null)
                            {
                                if (annotationEvent.GraphName.Equals(name, StringComparison.Ordinal))
                                {
                                    // Event points whose IsValid is false add nothing.
                                    if (annotationEvent.IsValid)
                                    {
                                        EventAnnotationView alarmAcknowledged;
                                        // Only the graph named AlarmIntrOpId gets the
                                        // firmware-update icon; every other name gets the
                                        // configuration icon.
                                        if (name.Equals(AlarmIntrOpId, StringComparison.Ordinal))
                                        {
                                            alarmAcknowledged = new(EventAnnotationType.FirmwareUpdateIcon);
                                        }
                                        else
                                        {
                                            alarmAcknowledged = new(EventAnnotationType.ConfigurationIcon);
                                        }
                                        alarmAcknowledged.YAxisId = AxisFromPosition(annotationContainer.Position).Id;
                                        alarmAcknowledged.Style = (Style)Resources[EventAnnotationStyle];
                                        alarmAcknowledged.X1 = annotationEvent.X;
                                        alarmAcknowledged.Y1 = 58;
                                        alarmAcknowledged.HorizontalAnchorPoint = HorizontalAnchorPoint.Left;
                                        alarmAcknowledged.VerticalAnchorPoint = VerticalAnchorPoint.Top;
                                        // Unlike annotation points, AdditionalData is checked for
                                        // null here before its text is read.
                                        alarmAcknowledged.ToolTip = annotationEvent.AdditionalData?.GetText(AdditionalDataDecorator) ?? string.Empty;
                                        mainSurface.Annotations.Add(alarmAcknowledged);
                                        annotationContainer.Add(alarmAcknowledged);
                                    }
                                }
                            }
                        }
                    }
                    // The state is written back after each call, so a start still open at the end
                    // of the batch carries into the next call.
                    pendingAnnotationStarts[name] = (lastAnnotationTime, pendingTooltipText);
                }
            }

            // All work runs synchronously, and the result is an already-completed task holding
            // true.
            return Task.FromResult(true);
        }

        string GetSeverityLabel(AlarmSeverity severity)
        {
            // Critical and Progressive return the same key and Info returns another; any other
            // severity returns default, which is null for a string.
            switch (severity)
            {
                case AlarmSeverity.Critical:
                    return H1090b3;
                case AlarmSeverity.Progressive:
                    return H1090b3;
                case AlarmSeverity.Info:
                    return H4016b3;
                default:
                    return default;
            }
        }

        bool IsAlarmActive(DatalogAlarm item)
        {
            // On and Ack count as active, while Off, OffAck and any unlisted action count as
            // inactive.
            switch (item.Action)
            {
                case DatalogAlarmAction.On:
                case DatalogAlarmAction.Ack:
                    return true;
                case DatalogAlarmAction.Off:
                case DatalogAlarmAction.OffAck:
                    return false;
                default:
                    return false;
            }
        }
    }
}
