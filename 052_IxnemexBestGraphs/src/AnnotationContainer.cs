/*
 * Groups chart annotations into a collection that also stands in as a SciChart renderable series,
 * so a set of annotations tied to an axis position can be handled where a series is expected. The
 * base class keeps the axis position given at construction and a set of plain settable series
 * properties. Its active behaviour is the visibility setter, which walks the current annotations
 * and shows or hides each one. Two subclasses, one for box annotations and one for event
 * annotations, can be created only through their static factories, which fix the axis position
 * and, for boxes, a stroke thickness of 1.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Graphs.View;

using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.PaletteProviders;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Core.Framework;
using SciChart.Core.Utility;
using SciChart.Data.Model;
using SciChart.Data.Numerics;
using SciChart.Drawing.Common;

namespace Ixnemex.Best.Graphs
{
    /// <summary>
    /// Deriving from ObservableCollection of annotations means adding or removing annotations
    /// raises the usual collection-change notifications, while the series interface lets the same
    /// object be passed as a renderable series.
    /// </summary>
    public abstract class AnnotationContainer : ObservableCollection<AnnotationBase>, IRenderableSeries
    {
        /// <summary>
        /// Starts true, so a new container counts as visible until IsVisible is set to false; the
        /// property setter, not this field, pushes the state out to the annotations.
        /// </summary>
        private bool isVisible = true;
        private double width;
        private double height;

        /// <summary>
        /// Protected so only subclasses can build a container; the position is fixed here because
        /// Position has no setter.
        /// </summary>
        protected AnnotationContainer(AxisPosition position)
        {
            Position = position;
        }

        public AxisPosition Position { get; }

        /// <summary>
        /// The annotations of the container; the container is itself the collection.
        /// </summary>
        public AnnotationContainer AnnotationCollection => this;

        #region IRenderableSeries

        public bool AntiAliasing { set; get; }
        public Color Stroke { get; set; }
        public bool IsSelected { get; set; }
        public int StrokeThickness { get; set; }
        public ResamplingMode ResamplingMode { get; set; }
        public uint ResamplingPrecision { get; set; }
        /// <summary>
        /// Reads as null and discards any assigned value, so the container never holds a data
        /// series of its own.
        /// </summary>
        public IDataSeries DataSeries { get => null; set { } }
        public double ZeroLineY { get; set; }
        public IAxis XAxis { get; set; }
        public IAxis YAxis { get; set; }
        public Style SelectedSeriesStyle { get; set; }
        public Style Style { get; set; }
        public object DataContext { get; set; }
        public FrameworkElement RolloverMarker => throw new NotImplementedException();
        public string YAxisId { get; set; }
        public string XAxisId { get; set; }
        public IRenderPassData CurrentRenderPassData { get; set; }
        public IPaletteProvider PaletteProvider { get; set; }
        public LineDrawMode DrawNaNAs { get; set; }
        public IServiceContainer Services { get; set; }
        /// <summary>
        /// Every assignment, even of the value already held, re-applies the state to all
        /// annotations currently in the collection through UpdateVisibility.
        /// </summary>
        public bool IsVisible { get => isVisible; set { isVisible = value; UpdateVisibility(); } }
        public double Width { get => width; set => width = value; }
        public double Height { get => height; set => height = value; }
        public bool IsSuspended => throw new NotImplementedException();

        /// <summary>Gets a boolean which indicates if the datasource is sorted ascending.</summary>
        /// <remarks>Used to determine how to interpolate, etc.</remarks>
        public bool DataIsSortedAscending => throw new NotImplementedException();

        /// <summary>Gets a boolean which indicates if the datasource is evenly spaced on the X-axis.</summary>
        /// <remarks>Used to determine how to interpolate, etc.</remarks>
        public bool DataIsEvenlySpaced => throw new NotImplementedException();

        /// <summary>Gets a boolean which indicates the datasource contains Nan values.</summary>
        public bool DataContainsNaN => throw new NotImplementedException();

        /// <summary>
        /// Reads IsVisible once and applies it to each annotation in the collection: Show or Hide
        /// on the annotation, plus the WPF Visibility for EventAnnotationView instances. For
        /// example, setting IsVisible to false on a container holding one box annotation and one
        /// EventAnnotationView calls Hide on both and also sets the view's Visibility to Collapsed.
        /// </summary>
        private void UpdateVisibility()
        {
            var visible = IsVisible;
            foreach (var annotation in this)
            {
                if (visible)
                {
                    annotation.Show();
                    if (annotation is EventAnnotationView annotationView)
                    {
                        annotationView.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    annotation.Hide();
                    if (annotation is EventAnnotationView annotationView)
                    {
                        annotationView.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>Event fires when <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries.IsSelected"/> changes</summary>
        public event EventHandler SelectionChanged {
            add { }
            remove { }
        }

        /// <summary>Event fires when <see cref="P:SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries.IsVisible"/> has changed</summary>
        public event EventHandler IsVisibleChanged {
            add { }
            remove { }
        }

        public HitTestInfo HitTest(Point rawPoint, bool interpolate = false) => throw new NotImplementedException();
        public HitTestInfo HitTest(Point rawPoint, double hitTestRadius, bool interpolate = false) => throw new NotImplementedException();
        public HitTestInfo VerticalSliceHitTest(Point rawPoint, bool interpolate = false) => throw new NotImplementedException();
        public SeriesInfo GetSeriesInfo(HitTestInfo hitTestInfo) => throw new NotImplementedException();
        public IRange GetYRange(IRange xRange) => throw new NotImplementedException();
        public IRange GetYRange(IRange xRange, bool getPositiveRange) => throw new NotImplementedException();
        public bool ShowsTooltipForModifier(Func<BaseRenderableSeries, bool> func) => throw new NotImplementedException();

        /// <summary>Gets the range of data, horizontally</summary>
        /// <returns>An IRange</returns>
        public IRange GetXRange() => throw new NotImplementedException();

        /// <summary>Called for renderable series to draw themselves</summary>
        /// <param name="renderContext">The render context</param>
        /// <param name="renderPassData">Pre-calculated axis data</param>
        public void OnDraw(IRenderContext2D renderContext, IRenderPassData renderPassData) => throw new NotImplementedException();

        /// <summary>Returns an <see cref="T:System.Xml.Schema.XmlSchema" /> to describe the type of Data serialized from or into this Series</summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema() => throw new NotImplementedException();

        /// <summary>Deserializes a <see cref="BaseRenderableSeries"/> instance from stream (XML)</summary>
        /// <param name="reader"></param>
        public void ReadXml(System.Xml.XmlReader reader) => throw new NotImplementedException();

        /// <summary>Serializes a <see cref="BaseRenderableSeries"/> instance to stream (XML)</summary>
        /// <param name="writer"></param>
        public void WriteXml(System.Xml.XmlWriter writer) => throw new NotImplementedException();
        public IUpdateSuspender SuspendUpdates() => throw new NotImplementedException();
        public void ResumeUpdates(IUpdateSuspender suspender) => throw new NotImplementedException();
        public void DecrementSuspend() => throw new NotImplementedException();
        #endregion
    }

    /// <summary>
    /// Container for box annotations; the private constructor means instances come only from the
    /// two factories below, both of which set StrokeThickness to 1.
    /// </summary>
    public class BoxAnnotationContainer : AnnotationContainer
    {
        private BoxAnnotationContainer(AxisPosition position)
            : base(position)
        {
        }

        /// <summary>
        /// Builds a container at the given axis position with StrokeThickness 1; the returned
        /// collection starts empty.
        /// </summary>
        public static BoxAnnotationContainer InstanceFromAnnotationModel(OperationalBehaviorAnnotationModel model, AxisPosition position)
        {
            var annotationContainer = new BoxAnnotationContainer(position)
            {
                StrokeThickness = 1,
            };

            return annotationContainer;
        }

        /// <summary>
        /// Gives the same result as InstanceFromAnnotationModel without needing a model: an empty
        /// container at the position with stroke thickness 1.
        /// </summary>
        public static BoxAnnotationContainer CreateInstance(AxisPosition position) { return new BoxAnnotationContainer(position) { StrokeThickness = 1 }; }
    }

    /// <summary>
    /// Container for event annotations; like the box container it can be built only through its
    /// factory.
    /// </summary>
    public class EventAnnotationContainer : AnnotationContainer
    {
        private EventAnnotationContainer(AxisPosition position)
            : base(position)
        {
        }

        /// <summary>
        /// Returns an empty container at the given position; unlike the box factories it leaves
        /// StrokeThickness at its default of 0.
        /// </summary>
        public static EventAnnotationContainer InstanceFromAnnotationModel(OperationalBehaviorAnnotationModel model, AxisPosition position)
        {
            var annotationContainer = new EventAnnotationContainer(position);
            return annotationContainer;
        }
    }
}
