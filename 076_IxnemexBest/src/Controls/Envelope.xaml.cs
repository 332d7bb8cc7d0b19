/*
 * Draws a scaled chart of envelope polygons and a series of dots, with tick-marked axes and axis
 * labels that carry the current unit. Incoming values are converted by the unit system service
 * into the display unit chosen by EnvelopeType (pressure or temperature), then mapped to canvas
 * pixels through offset and scaling properties derived from the axis bounds and the canvas size.
 * RedrawGraph rebuilds the axis markers and centring transforms, then calls UpdateGraph, which
 * repositions markers and redraws polygons and dots. Property callbacks, size, foreground and
 * unit-system changes, and changes inside the bound collections all lead into one of these two
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using App.Bindings;
using Ixnemex.Best.ViewModel;
using Ixnemex.Core.Models.Units;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnemex.Best.Controls {

    /// <summary>
    /// Envelope
    /// </summary>
    public partial class Envelope : UserControl, INotifyPropertyChanged {

        /// <summary>
        /// Changing this property moves the collection subscription and calls UpdateGraph only,
        /// because dots do not affect the axes. The metadata default instance is shared by every
        /// control, so the constructor assigns each control its own collection.
        /// </summary>
        private static readonly DependencyProperty TemperaturePointsProperty = DependencyProperty.Register(nameof(TemperaturePoints), typeof(IEnumerable<Point>), typeof(Envelope), new PropertyMetadata(new ObservableCollection<Point>(), OnPointsPropertyChanged));
        /// <summary>
        /// Axis bounds are kept in source units and pass through ConvertUnitTemperature before any
        /// use; a change to any of the four triggers a full RedrawGraph.
        /// </summary>
        private static readonly DependencyProperty XMinimumCProperty = DependencyProperty.Register(nameof(XMinimumC), typeof(double), typeof(Envelope), new PropertyMetadata(IntConstants.GetDouble(4632), OnGraphChanged));
        private static readonly DependencyProperty XMaximumCProperty = DependencyProperty.Register(nameof(XMaximumC), typeof(double), typeof(Envelope), new PropertyMetadata(IntConstants.GetDouble(4640), OnGraphChanged));
        private static readonly DependencyProperty YMinimumCProperty = DependencyProperty.Register(nameof(YMinimumC), typeof(double), typeof(Envelope), new PropertyMetadata(IntConstants.GetDouble(4648), OnGraphChanged));
        private static readonly DependencyProperty YMaximumCProperty = DependencyProperty.Register(nameof(YMaximumC), typeof(double), typeof(Envelope), new PropertyMetadata(IntConstants.GetDouble(4656), OnGraphChanged));
        /// <summary>
        /// A label change runs UpdateLabels and then RedrawGraph.
        /// </summary>
        private static readonly DependencyProperty XLabelProperty = DependencyProperty.Register(nameof(XLabel), typeof(string), typeof(Envelope), new PropertyMetadata("", OnLabelsChanged));
        private static readonly DependencyProperty YLabelProperty = DependencyProperty.Register(nameof(YLabel), typeof(string), typeof(Envelope), new PropertyMetadata("", OnLabelsChanged));
        /// <summary>
        /// Has no change callback, so a new brush shows only on the next UpdateGraph.
        /// </summary>
        private static readonly DependencyProperty ValueFillBrushProperty = DependencyProperty.Register(nameof(ValueFillBrush), typeof(Brush), typeof(Envelope));
        /// <summary>
        /// Unlike TemperaturePoints, a new envelope source triggers a full RedrawGraph and not only
        /// a repaint.
        /// </summary>
        private static readonly DependencyProperty EnvelopesSourceProperty = DependencyProperty.Register(nameof(EnvelopesSource), typeof(IEnumerable<OverviewViewViewModel.EnvelopePolygon>), typeof(Envelope), new PropertyMetadata(new ObservableCollection<OverviewViewViewModel.EnvelopePolygon>(), OnEnvelopesSourcePropertyChanged));
        /// <summary>
        /// The callback copies the value into the field-backed CLR property EnvelopeType, which
        /// picks the units and the scaling mode.
        /// </summary>
        private static readonly DependencyProperty EnvelopeTypeProperty = DependencyProperty.Register(nameof(EnvelopeType), typeof(double), typeof(Envelope), new PropertyMetadata(IntConstants.GetDouble(4664), OnEnvelopeTypeChaged));

        /// <summary>
        /// RedrawGraph replaces both arrays with arrays sized to the current marker counts and
        /// fills every slot. UpdateAxisMarkers walks whichever arrays are current.
        /// </summary>
        private AxisMarker[] xMarkers = new AxisMarker[IntConstants.GetInt32(4672)];
        private AxisMarker[] yMarkers = new AxisMarker[IntConstants.GetInt32(4676)];
        /// <summary>
        /// Exposed through CanvasTransform, XLabelTransform and YLabelTransform, which raise
        /// PropertyChanged when replaced.
        /// </summary>
        private Transform canvasTransform = new TranslateTransform();
        private Transform xLabelTransform = new TranslateTransform();
        private Transform yLabelTransform = new TranslateTransform();
        /// <summary>
        /// Resolved once in the constructor. Its UnitSystem and PressureRelation are read again on
        /// every conversion.
        /// </summary>
        private IUnitSystemService _unitSystemService;
        /// <summary>
        /// Label text plus the unit suffix, built by UpdateLabels.
        /// </summary>
        private string xLabelEx = "";
        private string yLabelEx = "";
        /// <summary>
        /// Set only by the EnvelopeType setter; ConvertUnitTemperature and UpdateLabels both depend
        /// on them.
        /// </summary>
        private ConvertibleUnit temperatureUnit;
        private ConvertibleUnit deltaTemperatureUnit;
        private double envelopeType;

        /// <summary>
        /// InitializeComponent must run first, because the canvases it creates are read by
        /// RedrawGraph and the scaling properties. The service subscriptions are attached before
        /// the first drawing, and fresh collections are assigned last.
        /// </summary>
        public Envelope() {
            InitializeComponent();
            // Foreground has no callback in this control. Watching it through the descriptor
            // reruns UpdateGraph, so marker lines and text pick up the new brush.
            DependencyPropertyDescriptor foregroundDescriptor = DependencyPropertyDescriptor.FromProperty(Control.ForegroundProperty, typeof(Control));
            // Construction fails here if no IUnitSystemService is registered with the locator.
            _unitSystemService = Locator.Current.GetService<IUnitSystemService>() ?? throw new NullReferenceException(StringLookup.Get(7395));
            _unitSystemService.OnUnitSystemChange += _unitSystemService_OnUnitSystemChange;
            foregroundDescriptor?.AddValueChanged(this, (o, e) => UpdateGraph());
            FixedAxisScaling = IntConstants.GetInt32(4680) != 0;
            RedrawGraph();
            // Each assignment fires the matching property callback, which subscribes to the new
            // collection's CollectionChanged.
            TemperaturePoints = new ObservableCollection<Point>();
            EnvelopesSource = new ObservableCollection<OverviewViewViewModel.EnvelopePolygon>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<Point> TemperaturePoints {
            get { return (IEnumerable<Point>)GetValue(TemperaturePointsProperty); }
            set { SetValue(TemperaturePointsProperty, value); }
        }

        /// <summary>
        /// Converts a difference value using deltaTemperatureUnit. If the converter reports any
        /// status other than Success, the input comes back unchanged.
        /// </summary>
        public double ConvertDeltaTemperature(double input) {
            UnitConverter.Result result = new UnitConverter(_unitSystemService.UnitSystem, _unitSystemService.PressureRelation).Convert(deltaTemperatureUnit, input, IntConstants.GetInt32(4228));
            if (result.Status != UnitConverter.StatusCode.Success) {
                return input;
            }
            return result.Value;
        }

        /// <summary>
        /// A new UnitConverter is built on each call from the service's current state, so a
        /// unit-system switch takes effect on the next call. On a failed conversion the raw input
        /// is returned.
        /// </summary>
        public double ConvertUnitTemperature(double input) {
            UnitConverter.Result result = new UnitConverter(_unitSystemService.UnitSystem, _unitSystemService.PressureRelation).Convert(temperatureUnit, input, IntConstants.GetInt32(4232));
            if (result.Status != UnitConverter.StatusCode.Success) {
                return input;
            }
            return result.Value;
        }

        public double XMinimumC {
            get { return (double)GetValue(XMinimumCProperty); }
            set { SetValue(XMinimumCProperty, value); }
        }

        /// <summary>
        /// Recomputed on every read, so it follows both the bound value and the current unit
        /// system.
        /// </summary>
        public double XMinimumConverted {
            get { return ConvertUnitTemperature(XMinimumC); }
        }

        public double XMaximumC {
            get { return (double)GetValue(XMaximumCProperty); }
            set { SetValue(XMaximumCProperty, value); }
        }

        public double XMaximumConverted {
            get { return ConvertUnitTemperature(XMaximumC); }
        }

        public double YMinimumC {
            get { return (double)GetValue(YMinimumCProperty); }
            set { SetValue(YMinimumCProperty, value); }
        }

        public double YMinimumConverted {
            get { return ConvertUnitTemperature(YMinimumC); }
        }

        /// <summary>
        /// Does not redraw by itself; OnEnvelopeTypeChaged calls UpdateLabels and RedrawGraph after
        /// assigning it. The equality guard leaves the units untouched when the value repeats.
        /// </summary>
        public double EnvelopeType {
            get { return envelopeType; }
            set {
                if (envelopeType == value) {
                    return;
                }
                envelopeType = value;
                // One specific value selects pressure units and its own FixedAxisScaling flag.
                // Every other value falls through to temperature units.
                if (envelopeType == IntConstants.GetDouble(4236)) {
                    temperatureUnit = ConvertibleUnit.Pressure;
                    deltaTemperatureUnit = ConvertibleUnit.DeltaPressure;
                    FixedAxisScaling = IntConstants.GetInt32(4252) != 0;
                    return;
                }
                temperatureUnit = ConvertibleUnit.Temperature;
                deltaTemperatureUnit = ConvertibleUnit.DeltaTemperature;
                FixedAxisScaling = IntConstants.GetInt32(4264) != 0;
            }
        }

        public double YMaximumC {
            get { return (double)GetValue(YMaximumCProperty); }
            set { SetValue(YMaximumCProperty, value); }
        }

        public double YMaximumConverted {
            get { return ConvertUnitTemperature(YMaximumC); }
        }

        public string XLabel {
            get { return (string)GetValue(XLabelProperty); }
            set { SetValue(XLabelProperty, value); }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the text is unchanged.
        /// </summary>
        public string XLabelEx {
            get { return xLabelEx; }
            set {
                xLabelEx = value;
                OnPropertyChanged(nameof(XLabelEx));
            }
        }

        public string YLabel {
            get { return (string)GetValue(YLabelProperty); }
            set { SetValue(YLabelProperty, value); }
        }

        public string YLabelEx {
            get { return yLabelEx; }
            set {
                yLabelEx = value;
                OnPropertyChanged(nameof(YLabelEx));
            }
        }

        public Brush ValueFillBrush {
            get { return (Brush)GetValue(ValueFillBrushProperty); }
            set { SetValue(ValueFillBrushProperty, value); }
        }

        public IEnumerable<OverviewViewViewModel.EnvelopePolygon> EnvelopesSource {
            get { return (IEnumerable<OverviewViewViewModel.EnvelopePolygon>)GetValue(EnvelopesSourceProperty); }
            set { SetValue(EnvelopesSourceProperty, value); }
        }

        /// <summary>
        /// Transform is a DependencyObject, whose Equals is reference equality. Each new
        /// TranslateTransform from RedrawGraph therefore passes the guard and raises
        /// PropertyChanged.
        /// </summary>
        public Transform CanvasTransform {
            get { return canvasTransform; }
            set {
                if (canvasTransform.Equals(value)) {
                    return;
                }
                canvasTransform = value;
                OnPropertyChanged(nameof(CanvasTransform));
            }
        }

        public Transform XLabelTransform {
            get { return xLabelTransform; }
            set {
                if (xLabelTransform.Equals(value)) {
                    return;
                }
                xLabelTransform = value;
                OnPropertyChanged(nameof(XLabelTransform));
            }
        }

        public Transform YLabelTransform {
            get { return yLabelTransform; }
            set {
                if (yLabelTransform.Equals(value)) {
                    return;
                }
                yLabelTransform = value;
                OnPropertyChanged(nameof(YLabelTransform));
            }
        }

        /// <summary>
        /// When true, both axes use the smaller canvas side and the larger data span, so one unit
        /// has the same pixel length on both axes. For example, a 400×300 canvas with x span 100
        /// and y span 50 gives 300/100 = 3 px per unit on both axes. When false, it gives 400/100 =
        /// 4 px per unit for x and 300/50 = 6 for y.
        /// </summary>
        private bool FixedAxisScaling { get; set; }

        private double AppliedGraphWidth {
            get {
                if (!FixedAxisScaling) {
                    return plotCanvas.ActualWidth;
                }
                return Math.Min(plotCanvas.ActualWidth, plotCanvas.ActualHeight);
            }
        }

        private double AppliedGraphHeight {
            get {
                if (!FixedAxisScaling) {
                    return plotCanvas.ActualHeight;
                }
                return Math.Min(plotCanvas.ActualWidth, plotCanvas.ActualHeight);
            }
        }

        /// <summary>
        /// Data span from the rounded axis origin up to the converted maximum; the divisor in
        /// SuctionAxisScaling.
        /// </summary>
        private double SuctionAxisDistance {
            get {
                if (!FixedAxisScaling) {
                    return XMaximumConverted - XMinimumOffset;
                }
                return Math.Max(XMaximumConverted - XMinimumOffset, YMaximumConverted - YMinimumOffset);
            }
        }

        private double DischargeAxisDistance {
            get {
                if (!FixedAxisScaling) {
                    return YMaximumConverted - YMinimumOffset;
                }
                return Math.Max(XMaximumConverted - XMinimumOffset, YMaximumConverted - YMinimumOffset);
            }
        }

        /// <summary>
        /// Pixels per display unit. RedrawGraph checks the derived marker intervals before drawing
        /// with these.
        /// </summary>
        private double SuctionAxisScaling {
            get { return AppliedGraphWidth / SuctionAxisDistance; }
        }

        private double DischargeAxisScaling {
            get { return AppliedGraphHeight / DischargeAxisDistance; }
        }

        /// <summary>
        /// The converted minimum is divided, floored and multiplied back, giving the axis origin
        /// that SuctionToCanvas subtracts.
        /// </summary>
        private double XMinimumOffset {
            get { return Math.Floor(XMinimumConverted / IntConstants.GetDouble(4268)) * IntConstants.GetDouble(4276); }
        }

        private double YMinimumOffset {
            get { return Math.Floor(YMinimumConverted / IntConstants.GetDouble(4284)) * IntConstants.GetDouble(4292); }
        }

        /// <summary>
        /// A constant read as pixels is divided by the scaling to give a data span. That span is
        /// divided, rounded up and multiplied back, then scaled again, so the result is the pixel
        /// distance between ticks.
        /// </summary>
        private double XMarkerInterval {
            get { return Math.Ceiling(IntConstants.GetDouble(4300) / SuctionAxisScaling / IntConstants.GetDouble(4308)) * IntConstants.GetDouble(4316) * SuctionAxisScaling; }
        }

        private double YMarkerInterval {
            get { return Math.Ceiling(IntConstants.GetDouble(4324) / DischargeAxisScaling / IntConstants.GetDouble(4332)) * IntConstants.GetDouble(4340) * DischargeAxisScaling; }
        }

        /// <summary>
        /// A new unit system changes the converted bounds, offsets, scaling and label suffix, so a
        /// full redraw is needed.
        /// </summary>
        private void _unitSystemService_OnUnitSystemChange(object sender, UnitSystemChangeEventArgs e) {
            RedrawGraph();
        }

        /// <summary>
        /// The axis canvas is cleared before the guard. An early return therefore leaves no axes,
        /// and the plot and dots stay as last drawn because UpdateGraph is skipped.
        /// </summary>
        private void RedrawGraph() {
            axisCanvas.Children.Clear();
            if (ActualWidth < IntConstants.GetDouble(4348) || ActualHeight < IntConstants.GetDouble(4356) || XMarkerInterval <= IntConstants.GetDouble(4364) || !DoubleExtensions.IsNumeric(YMarkerInterval)) {
                return;
            }

            // Number of ticks that fit in the graph width, raised to a minimum constant. For
            // example, width 300 with interval 60 gives 5 ticks at pixel offsets 0, 60, 120, 180
            // and 240.
            int xMarkerCount = (int)Math.Max(Math.Ceiling(AppliedGraphWidth / XMarkerInterval), IntConstants.GetDouble(4372));
            if (xMarkerCount <= IntConstants.GetInt32(4380)) {
                return;
            }
            if (xMarkerCount > IntConstants.GetInt32(4384)) {
                // Baseline along the bottom edge of the axis canvas, running to whichever is
                // shorter, the graph width or the canvas width.
                axisCanvas.Children.Add(new Line {
                    X1 = IntConstants.GetDouble(4388),
                    Y1 = axisCanvas.ActualHeight,
                    X2 = Math.Min(AppliedGraphWidth, axisCanvas.ActualWidth),
                    Y2 = axisCanvas.ActualHeight,
                    Stroke = Foreground
                });
            }
            xMarkers = new AxisMarker[xMarkerCount];
            for (int i = 0; i < xMarkerCount; i++) {
                // Each tick's value is the data value at its pixel offset. With XMinimumOffset 10
                // and scaling 3, tick 2 at 120 px reads 120/3 + 10 = 50.
                xMarkers[i] = new AxisMarker(CanvasToSuction(i * XMarkerInterval), Orientation.Horizontal);
                axisCanvas.Children.Add(xMarkers[i].Line);
                axisCanvas.Children.Add(xMarkers[i].Text);
            }

            if (xMarkerCount > IntConstants.GetInt32(4408)) {
                // Vertical axis line from the top of the graph area, clamped by a constant, down
                // to the bottom of the canvas.
                axisCanvas.Children.Add(new Line {
                    X1 = IntConstants.GetDouble(4412),
                    Y1 = Math.Max(axisCanvas.ActualHeight - AppliedGraphHeight, IntConstants.GetDouble(4420)),
                    X2 = IntConstants.GetDouble(4428),
                    Y2 = axisCanvas.ActualHeight,
                    Stroke = Foreground
                });
            }
            int yMarkerCount = (int)Math.Max(Math.Ceiling(AppliedGraphHeight / YMarkerInterval), IntConstants.GetDouble(4436));
            yMarkers = new AxisMarker[yMarkerCount];
            for (int i = 0; i < yMarkerCount; i++) {
                // CanvasToDischarge takes i * YMarkerInterval as a distance up from the baseline,
                // not a canvas y coordinate.
                yMarkers[i] = new AxisMarker(CanvasToDischarge(i * YMarkerInterval), Orientation.Vertical);
                axisCanvas.Children.Add(yMarkers[i].Line);
                axisCanvas.Children.Add(yMarkers[i].Text);
            }

            // Space left empty when fixed scaling uses less than the full canvas. A 400×300 canvas
            // in fixed mode leaves unusedWidth 100 and unusedHeight 0; the transforms shift the
            // plot and labels by a fraction of these amounts.
            double unusedWidth = plotCanvas.ActualWidth - Math.Min(AppliedGraphWidth, plotCanvas.ActualWidth);
            double unusedHeight = plotCanvas.ActualHeight - Math.Min(AppliedGraphHeight, plotCanvas.ActualHeight);
            CanvasTransform = new TranslateTransform(unusedWidth / IntConstants.GetDouble(4456), -unusedHeight / IntConstants.GetDouble(4464));
            XLabelTransform = new TranslateTransform(IntConstants.GetDouble(4472), -unusedHeight / IntConstants.GetDouble(4480));
            YLabelTransform = new TranslateTransform(unusedWidth / IntConstants.GetDouble(4488), -unusedHeight / IntConstants.GetDouble(4496));
            UpdateGraph();
            UpdateLabels();
        }

        private void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Lighter than RedrawGraph: it keeps the existing marker objects, repositions them and
        /// rebuilds the polygon and dot children.
        /// </summary>
        private void UpdateGraph() {
            UpdateAxisMarkers();
            DrawEnvelopes();
            DrawTemperaturePoints();
        }

        /// <summary>
        /// Restyles and repositions the markers from the current scaling. An exception stops the
        /// remaining markers and is swallowed.
        /// </summary>
        private void UpdateAxisMarkers() {
            double axisHeight = axisCanvas.ActualHeight;
            try {
                int index = 0;
                foreach (AxisMarker marker in xMarkers) {
                    marker.Line.Stroke = Foreground;
                    marker.Text.Foreground = Foreground;
                    // X marker text is rewritten from the index. Y marker text is not rewritten
                    // here and keeps the value it was given when created.
                    marker.Text.Text = string.Format(StringLookup.Get(29796), CanvasToSuction(index++ * XMarkerInterval));
                    // Flooring to a whole pixel works with the aliased edge mode set in
                    // AxisMarker.
                    double lineLeft = Math.Floor(SuctionToCanvas(marker.Value));
                    double lineTop = axisHeight;
                    // Positions that fail DoubleExtensions.IsNumeric are not applied, so the
                    // element stays where it was.
                    if (DoubleExtensions.IsNumeric(lineLeft) && DoubleExtensions.IsNumeric(lineTop)) {
                        Canvas.SetLeft(marker.Line, lineLeft);
                        Canvas.SetTop(marker.Line, lineTop);
                    }
                    // The label is centred under its tick using its laid-out width from the last
                    // layout pass.
                    double textLeft = SuctionToCanvas(marker.Value) - marker.Text.ActualWidth / IntConstants.GetDouble(4516);
                    double textTop = axisHeight + IntConstants.GetDouble(4524);
                    if (DoubleExtensions.IsNumeric(textLeft) && DoubleExtensions.IsNumeric(textTop)) {
                        Canvas.SetLeft(marker.Text, textLeft);
                        Canvas.SetTop(marker.Text, textTop);
                    }
                }

                foreach (AxisMarker marker in yMarkers) {
                    marker.Line.Stroke = Foreground;
                    marker.Text.Foreground = Foreground;
                    // DischargeToCanvas flips y, so higher values sit nearer the top.
                    double markerTop = Math.Floor(DischargeToCanvas(marker.Value));
                    if (DoubleExtensions.IsNumeric(IntConstants.GetDouble(4540)) && DoubleExtensions.IsNumeric(markerTop)) {
                        Canvas.SetLeft(marker.Line, IntConstants.GetDouble(4548));
                        Canvas.SetTop(marker.Line, markerTop);
                    }
                    double textLeft = IntConstants.GetDouble(4556) - marker.Text.ActualWidth;
                    double textTop = markerTop - marker.Text.ActualHeight / IntConstants.GetDouble(4564);
                    if (DoubleExtensions.IsNumeric(textLeft) && DoubleExtensions.IsNumeric(textTop)) {
                        Canvas.SetLeft(marker.Text, textLeft);
                        Canvas.SetTop(marker.Text, textTop);
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Every call rebuilds the plot canvas from scratch. Null entries and envelopes with no
        /// points are skipped.
        /// </summary>
        private void DrawEnvelopes() {
            plotCanvas.Children.Clear();
            if (EnvelopesSource == null) {
                return;
            }
            foreach (Polygon polygon in EnvelopesSource.Where(envelope => envelope != null).Where(envelope => envelope.Points.Any()).Select(CreatePolygon)) {
                plotCanvas.Children.Add(polygon);
            }
        }

        /// <summary>
        /// Dots are rebuilt on every call. The query is lazy and runs inside the foreach, so
        /// exceptions from conversion or mapping reach the catch below.
        /// </summary>
        private void DrawTemperaturePoints() {
            pointCanvas.Children.Clear();
            if (TemperaturePoints == null || !TemperaturePoints.Any()) {
                return;
            }
            // Opacity is the index plus a constant, divided by the point count, so later points in
            // the sequence are drawn more opaque.
            try {
                var dots = TemperaturePoints
                    .Select(point => new Point(ConvertUnitTemperature(point.X), ConvertUnitTemperature(point.Y)))
                    .Select((point, index) => new {
                        Suction = SuctionToCanvas(point.X),
                        Discharge = DischargeToCanvas(point.Y),
                        Dot = new Ellipse {
                            Fill = ValueFillBrush,
                            Opacity = (index + IntConstants.GetDouble(4604)) / TemperaturePoints.Count(),
                            SnapsToDevicePixels = IntConstants.GetInt32(4612) != 0,
                            Width = IntConstants.GetDouble(4616),
                            Height = IntConstants.GetDouble(4624)
                        }
                    })
                    .Where(dot => DoubleExtensions.IsNumeric(dot.Discharge) && DoubleExtensions.IsNumeric(dot.Suction));
                // Canvas.SetLeft and SetTop place the ellipse's top-left corner, not its centre,
                // at the mapped point.
                foreach (var dot in dots) {
                    pointCanvas.Children.Add(dot.Dot);
                    Canvas.SetLeft(dot.Dot, dot.Suction);
                    Canvas.SetTop(dot.Dot, dot.Discharge);
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Points are converted to the display unit and then mapped to canvas pixels. Stroke brush,
        /// dash pattern and thickness come straight from the envelope.
        /// </summary>
        private Polygon CreatePolygon(OverviewViewViewModel.EnvelopePolygon envelope) {
            return new Polygon {
                SnapsToDevicePixels = IntConstants.GetInt32(4600) != 0,
                Stroke = envelope.Brush,
                StrokeDashArray = envelope.DashArray,
                StrokeThickness = envelope.Thickness,
                Points = new PointCollection(envelope.Points
                    .Select(point => new Point(ConvertUnitTemperature(point.X), ConvertUnitTemperature(point.Y)))
                    .Select(point => new Point(SuctionToCanvas(point.X), DischargeToCanvas(point.Y))))
            };
        }

        /// <summary>
        /// For example, with XMinimumOffset 10 and scaling 3, the value 50 maps to (50 − 10) × 3 =
        /// 120 px.
        /// </summary>
        private double SuctionToCanvas(double value) {
            return (value - XMinimumOffset) * SuctionAxisScaling;
        }

        /// <summary>
        /// Inverse of SuctionToCanvas: 120 px with scaling 3 and offset 10 gives back 50.
        /// </summary>
        private double CanvasToSuction(double value) {
            return value / SuctionAxisScaling + XMinimumOffset;
        }

        /// <summary>
        /// Canvas y grows downward, so the offset is subtracted from the height. With height 300,
        /// offset 0 and scaling 6, the value 20 maps to 300 − 120 = 180.
        /// </summary>
        private double DischargeToCanvas(double value) {
            return plotCanvas.ActualHeight - (value - YMinimumOffset) * DischargeAxisScaling;
        }

        /// <summary>
        /// Takes a distance measured up from the bottom edge rather than a canvas y, so it is not
        /// the inverse of DischargeToCanvas.
        /// </summary>
        private double CanvasToDischarge(double value) {
            return value / DischargeAxisScaling + YMinimumOffset;
        }

        /// <summary>
        /// VerifyAccess throws if a bound collection raises its change event off the UI thread.
        /// Only the plot and dots are refreshed, not the axes.
        /// </summary>
        private void OnSourceCollectionChaged(object sender, EventArgs args) {
            Application.Current.Dispatcher.VerifyAccess();
            UpdateGraph();
        }

        /// <summary>
        /// All scaling depends on the canvas size, so any resize rebuilds everything.
        /// </summary>
        private void This_SizeChanged(object sender, SizeChangedEventArgs e) {
            RedrawGraph();
        }

        private static void OnGraphChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((Envelope)d).RedrawGraph();
        }

        private static void OnLabelsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((Envelope)d).UpdateLabels();
            ((Envelope)d).RedrawGraph();
        }

        /// <summary>
        /// EnvelopeType is assigned first so the units and scaling mode are in place before
        /// UpdateLabels and RedrawGraph read them.
        /// </summary>
        private static void OnEnvelopeTypeChaged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((Envelope)d).EnvelopeType = (double)e.NewValue;
            ((Envelope)d).UpdateLabels();
            ((Envelope)d).RedrawGraph();
        }

        /// <summary>
        /// Both axis labels receive the same unit suffix. The display unit comes from the service
        /// and is adjusted for the pressure relation before its localized name is looked up.
        /// </summary>
        private void UpdateLabels() {
            ConvertibleUnit unit = _unitSystemService.UnitSystem.UnitSystemConverter.From(temperatureUnit);
            unit = new UnitConverter(_unitSystemService.UnitSystem, _unitSystemService.PressureRelation).AdjustForPressureRelation(unit);
            string unitName = unit.GetAttribute<UnitBindingAttribute>().UnitName;
            string unitSuffix = StringLookup.Get(29807) + Ixnemex.Common.Properties.Resources.ResourceManager.GetString(unitName) + StringLookup.Get(29812);
            // Assigning XLabel or YLabel fires OnLabelsChanged again only when the text differs,
            // which reruns this method and RedrawGraph once more.
            if (EnvelopeType == IntConstants.GetDouble(4576)) {
                XLabel = Ixnemex.Best.Properties.Resources.TextEnvelopeXaxisPressureString;
                YLabel = Ixnemex.Best.Properties.Resources.TextEnvelopeYaxisPressureString;
            } else {
                XLabel = Ixnemex.Best.Properties.Resources.TextEnvelopeXaxisString;
                YLabel = Ixnemex.Best.Properties.Resources.TextEnvelopeYaxisString;
            }
            XLabelEx = XLabel + unitSuffix;
            YLabelEx = YLabel + unitSuffix;
        }

        /// <summary>
        /// The subscription moves to the new collection before the repaint, so later item changes
        /// also reach OnSourceCollectionChaged.
        /// </summary>
        private static void OnPointsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            Application.Current.Dispatcher.VerifyAccess();
            Envelope envelope = (Envelope)d;
            UpdateCollectionSubscription(e, envelope.OnSourceCollectionChaged);
            envelope.UpdateGraph();
        }

        private static void OnEnvelopesSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            Application.Current.Dispatcher.VerifyAccess();
            Envelope envelope = (Envelope)d;
            UpdateCollectionSubscription(e, envelope.OnSourceCollectionChaged);
            envelope.RedrawGraph();
        }

        /// <summary>
        /// Detaching from the old collection stops it from repainting this control. Sequences that
        /// do not implement INotifyCollectionChanged are drawn but not watched.
        /// </summary>
        private static void UpdateCollectionSubscription(DependencyPropertyChangedEventArgs e, NotifyCollectionChangedEventHandler handler) {
            if (e.OldValue is INotifyCollectionChanged oldCollection) {
                oldCollection.CollectionChanged -= handler;
            }
            if (e.NewValue is INotifyCollectionChanged newCollection) {
                newCollection.CollectionChanged += handler;
            }
        }

        /// <summary>
        /// A tick line plus its text for one axis value. The geometry is fixed here, and
        /// UpdateAxisMarkers positions both elements with Canvas attached properties.
        /// </summary>
        private sealed class AxisMarker {
            internal AxisMarker(double value, Orientation orientation) {
                Value = value;
                Line = new Line();
                Line.StrokeThickness = IntConstants.GetDouble(5892);
                Line.SnapsToDevicePixels = IntConstants.GetInt32(5900) != 0;
                Line.SetValue(RenderOptions.EdgeModeProperty, EdgeMode.Aliased);
                // Any Orientation value other than the two defined ones raises an exception.
                switch (orientation) {
                    case Orientation.Horizontal:
                        Line.X1 = IntConstants.GetDouble(5912);
                        Line.Y2 = IntConstants.GetDouble(5920);
                        Line.X2 = IntConstants.GetDouble(5928);
                        Line.Y2 = IntConstants.GetDouble(5936);
                        break;
                    case Orientation.Vertical:
                        Line.X1 = IntConstants.GetDouble(5944);
                        Line.Y2 = IntConstants.GetDouble(5952);
                        Line.X2 = IntConstants.GetDouble(5960);
                        Line.Y2 = IntConstants.GetDouble(5968);
                        break;
                    default:
                        throw new ApplicationException(StringLookup.Get(31836));
                }
                Text = new TextBlock();
                // Uses the same format string as UpdateAxisMarkers, so x text is unchanged after
                // the rewrite there while the scaling stays the same.
                Text.Text = string.Format(StringLookup.Get(29796), Value);
                Text.Arrange(new Rect());
            }

            internal double Value { get; private set; }

            internal Line Line { get; private set; }

            internal TextBlock Text { get; private set; }
        }

        private enum Orientation {
            Horizontal = 0,
            Vertical = 1,
        }
    }
}
