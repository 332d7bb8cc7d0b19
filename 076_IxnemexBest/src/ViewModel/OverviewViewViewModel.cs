using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Managers;
using Ixnemex.Core.Models;
using Ixnemex.Envelope;
using Drawing = System.Drawing;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Properties;

namespace Ixnemex.Best.ViewModel
{
    #pragma warning disable CA1001
    /// <summary>A view model class for the overview view.</summary>
    public class OverviewViewViewModel : CommunicationViewModel
    {
        #pragma warning restore CA1001

        #region private fields
        
        private readonly EnvelopeAxesBounds _defaultBounds;

        /// <summary>
        /// Indicates wether the lower right pane (<see cref="IsLowerRightPaneMaximized"/>) is currently maximized.
        /// </summary>
        private bool _isLowerRightPaneMaximized;

        /// <summary>
        /// The Timer used to throttle the forwarding of actual envelope values to the UI thread.
        /// </summary>
        private readonly System.Windows.Threading.DispatcherTimer _envelopePointOutputThrottleTimer;

        /// <summary>The parameter representing the horizontal coordinate of the current envelope zoom.</summary>
        private ParameterNumeric? _envelopeZoomXParameter;

        /// <summary>The parameter representing the vertical coordinate of the current envelope zoom.</summary>
        private ParameterNumeric? _envelopeZoomYParameter;

        /// <summary>The parameter representing the selected envelope zoom.</summary>
        private ParameterNumeric? _envelopeZoomSizeParameter;

        /// <summary>The envelope axes bounds.</summary>
        private EnvelopeAxesBounds _axesBounds;

        /// <summary>The envelope type value.</summary>
        private double _envelopeType;

        /// <summary>The envelope parameters.</summary>
        private readonly List<ParameterNumeric> _envelopeParameters;

        /// <summary>A list of envelope points.</summary>
        private readonly List<Point> _envelopePoints;
        private readonly OverviewConfiguration _defaultOverviewConfiguration;

        /// <summary>The interface reference for <see cref="IView"/> connected views.</summary>
        private IView? _view;

        /// <summary>
        /// Value for <see cref="SystemDrawingType"/>. Holds the type of the related system drawing control.
        /// </summary>
        private Type? _systemDrawingType;

        /// <summary>
        /// Value for <see cref="SystemDrawingViewModelType"/>. Holds the type of the related system drawing model.
        /// </summary>
        private Type? _systemDrawingViewModelType;

        private readonly IError _errorService;
        private readonly ILanguageService _languageService;
        private readonly ObservableCollection<ParameterViewModel> _monitoringItems;
        private readonly ObservableCollection<ParameterViewModel> _counters;
        private readonly ObservableCollection<ParameterViewModel> _informations;
        private readonly ObservableCollection<ParameterViewModel> _informationAndCounters;
        private readonly ObservableCollection<EnvelopePolygon> _envelopes;
        private readonly ObservableCollection<Point> _envelopeActualValues;

        #endregion

        #region value classes

        /// <summary>
        /// Contains information about a polygon (which can be drawn as an envelope).
        /// </summary>
        #pragma warning disable CA1034
        public class EnvelopePolygon
        #pragma warning restore CA1034
        {
            /// <summary>The points to display.</summary>
            public readonly IEnumerable<Point> Points;

            /// <summary>The brush.</summary>
            public readonly Brush Brush;

            /// <summary>The dash array.</summary>
            public readonly DoubleCollection DashArray;

            /// <summary>The thickness.</summary>
            public readonly double Thickness;

            /// <summary>
            /// Initializes a new instance of the <see cref="EnvelopePolygon"/> class.
            /// </summary>
            /// <param name="points">The points to display.</param>
            /// <param name="envelopeStrokeBrush">The stroke to use.</param>
            /// <param name="dashArray">The dash array in the form (DashLength, GapLength, DashLength, GapLength, ...).</param>
            /// <param name="thickness">The thickness.</param>
            public EnvelopePolygon(
                IEnumerable<Point> points,
                Brush envelopeStrokeBrush,
                IEnumerable<double> dashArray,
                double thickness)
            {
                this.Points = points;
                this.Brush = envelopeStrokeBrush;
                this.DashArray = new DoubleCollection(dashArray);
                this.Thickness = thickness;
            }
        }

        /// <summary>
        /// Contains information about the extend of the axes of the envelope chart/diagram.
        /// </summary>
        public sealed class EnvelopeAxesBounds
        {
            /// <summary>
            /// Holds the value for <see cref="XMin"/>.
            /// </summary>
            private readonly double xMin;
            
            /// <summary>
            /// Holds the value for <see cref="XMax"/>.
            /// </summary>
            private readonly double xMax;

            /// <summary>
            /// Holds the value for <see cref="YMin"/>.
            /// </summary>
            private readonly double yMin;

            /// <summary>
            /// Holds the value for <see cref="YMax"/>.
            /// </summary>
            private readonly double yMax;

            /// <summary>
            /// Initializes a new instance of the <see cref="EnvelopeAxesBounds"/> class.
            /// </summary>
            /// <param name="xMin">The minimum value of the x-axis.</param>
            /// <param name="xMax">The maximum value of the x-axis.</param>
            /// <param name="yMin">The minimum value of the y-axis.</param>
            /// <param name="yMax">The maximum value of the y-axis.</param>
            public EnvelopeAxesBounds(double xMin, double xMax, double yMin, double yMax)
            {
                this.xMin = xMin;
                this.xMax = xMax;
                this.yMin = yMin;
                this.yMax = yMax;
            }

            /// <summary>The minimum value of the x-axis.</summary>
            public double XMin => this.xMin;

            /// <summary>The maximum value of the x-axis.</summary>
            public double XMax => this.xMax;

            /// <summary>The minimum value of the y-axis.</summary>
            public double YMin => this.yMin;

            /// <summary>The maximum value of the y-axis.</summary>
            public double YMax => this.yMax;

            /// <inheritdoc/>
            public override bool Equals(object? other)
            {
                if (other is not EnvelopeAxesBounds otherBounds)
                {
                    return false;
                }

                return
                    this.XMin.Equals(otherBounds.XMin) &&
                    this.XMax.Equals(otherBounds.XMax) &&
                    this.YMin.Equals(otherBounds.YMin) &&
                    this.YMax.Equals(otherBounds.YMax);
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
                // Combines all four coordinates, consistent with Equals, so equal bounds hash
                // equally. The multiplication may overflow, which wraps silently in an unchecked
                // context.
                return
                    ((this.XMin.GetHashCode() * 17 ^
                    this.XMax.GetHashCode()) * 17 ^
                    this.YMin.GetHashCode()) * 17 ^
                    this.YMax.GetHashCode();
            }

            /// <summary>
            /// Calculates the updated bounds using the given polygons.
            /// </summary>
            /// <param name="points">The points.</param>
            /// <param name="margin">The margin which is the minimum offset from the edge of the envelope to the axis.</param>
            /// <returns>
            /// A new instance of <see cref="EnvelopeAxesBounds"/>.
            /// </returns>
            public EnvelopeAxesBounds CalculateUpdatedBounds(IEnumerable<Point> points, double margin)
            {
                if (points is null)
                {
                    throw new ArgumentNullException(nameof(points));
                }

                // Materialised once because the sequence is enumerated twice, once for each
                // aggregate.
                var pointList = points.ToList();
                // Folds the lower corner down to each point minus the margin, starting from the
                // current minimum, so bounds only grow and never shrink. An empty list returns the
                // current corner unchanged.
                var min = pointList.Aggregate(new Point(this.XMin, this.YMin), (p0, p1) => new Point(Math.Min(p0.X, p1.X - margin), Math.Min(p0.Y, p1.Y - margin)));
                // Same fold for the upper corner with the margin added. Example: XMax 8.5 and a
                // point at x=9 with margin 0.5 gives 9.5.
                var max = pointList.Aggregate(new Point(this.XMax, this.YMax), (p0, p1) => new Point(Math.Max(p0.X, p1.X + margin), Math.Max(p0.Y, p1.Y + margin)));
                
                return new EnvelopeAxesBounds(min.X, max.X, min.Y, max.Y);
            }

            /// <summary>Determines the equality of two <see cref="EnvelopeAxesBounds"/>.</summary>
            /// <param name="lhs">The left parameter.</param>
            /// <param name="rhs">The right parameter.</param>
            /// <returns>Wether the parameters are equal.</returns>
            public static bool operator ==(EnvelopeAxesBounds lhs, EnvelopeAxesBounds rhs)
            {
                // reference equality
                if ((object?)lhs == (object?)rhs)
                {
                    return true;
                }

                // Exactly one side is null here, because the reference check above already handled
                // both being null.
                if ((object?)lhs is null || (object?)rhs is null)
                {
                    // Because one side is null, this is true only when rhs is null and lhs is not.
                    // Otherwise it is false.
                    return (object?)rhs is null;
                }

                return
                    lhs.XMin.Equals(rhs.XMin) &&
                    lhs.XMax.Equals(rhs.XMax) &&
                    lhs.YMin.Equals(rhs.YMin) &&
                    lhs.YMax.Equals(rhs.YMax);
            }

            /// <summary>Determines the inequality of two <see cref="EnvelopeAxesBounds"/>.</summary>
            /// <param name="lhs">The left parameter.</param>
            /// <param name="rhs">The right parameter.</param>
            /// <returns>Wether the parameters are unequal.</returns>
            public static bool operator !=(EnvelopeAxesBounds lhs, EnvelopeAxesBounds rhs)
            {
                // Parsed as (lhs == rhs) == false, so this is the negation of the equality
                // operator.
                return lhs == rhs == false;
            }
        }

        /// <summary>
        /// The interface for views connected to the <see cref="OverviewViewViewModel"/>.
        /// </summary>
        #pragma warning disable CA1034
        public interface IView
        #pragma warning restore CA1034
        {
            /// <summary>
            /// Binds the parameters of the project visualisation.
            /// </summary>
            /// <param name="parameterDictionary">The parameters by their identifier.</param>
            void BindProjectVisualisationParameters(IDictionary<string, ParameterViewModel> parameterDictionary);
        }

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OverviewViewViewModel"/> class.
        /// </summary>
        /// <param name="dataService">The data service.</param>
        /// <param name="errorService">The error service.</param>
        /// <param name="languageService">The language service.</param>
        public OverviewViewViewModel(IDataService dataService, IError errorService, ILanguageService languageService)
            : base(dataService)
        {
            // Default axis range used whenever no envelope polygon exists; each axis spans 17
            // units centred on zero.
            this._defaultBounds = new EnvelopeAxesBounds(-8.5, 8.5, -8.5, 8.5);

            this._envelopeType = 1.5;

            // setup the configuration stuff
            this._envelopeParameters = new List<ParameterNumeric>();
            this._envelopePoints = new List<Point>();
            this._defaultOverviewConfiguration = new OverviewConfiguration();
            this.SetUpOverviewConfiguration();

            this._monitoringItems = new ObservableCollection<ParameterViewModel>();
            this._counters = new ObservableCollection<ParameterViewModel>();
            this._informations = new ObservableCollection<ParameterViewModel>();
            this._informationAndCounters = new ObservableCollection<ParameterViewModel>();
            this._envelopes = new ObservableCollection<EnvelopePolygon>();
            this._envelopeActualValues = new ObservableCollection<Point>();

            // hook to the event
            dataService.DataChanged += this.DataServiceDataChangedHandler;

            // setup the envelope output throttle timer
            this._envelopePointOutputThrottleTimer = new System.Windows.Threading.DispatcherTimer();
            this._envelopePointOutputThrottleTimer.Tick += this.OutputEnvelopePoints;
            this._envelopePointOutputThrottleTimer.Interval = TimeSpan.FromMilliseconds(250);
            
            this.Messenger.Register<OverviewViewViewModel, GenericMessage<OverviewViewViewModel>, string>(
                this,
                Text.OverviewViewViewModelPaneMaximized,
                (d, e) => d.IsLowerRightPaneMaximizedMessageReceived(e));
            this._isLowerRightPaneMaximized = false;

            this._errorService = errorService;
            this._languageService = languageService;
            // The message text is localised, so a culture switch must re-notify bindings.
            this._languageService.CultureChanged += (d, e) => this.RaisePropertyChanged(nameof(this.NoEnvelopeMessage));
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the connected view.
        /// </summary>
        public IView? View
        {
            get => this._view;

            set
            {
                this._view = value;
                // Assigning a view triggers a full refresh, so it gets its visualisation bindings
                // right away.
                this.DataServiceDataChangedHandler(this, EventArgs.Empty);
            }
        }
        
        /// <summary>Indicates wether the overview is visible.</summary>
        public bool IsOverViewVisible => this.IsLowerRightPaneMaximized == false;
        
        #region properties for the (X)AML bindings

        /// <summary>
        /// Gets the monitoring items.
        /// </summary>
        public ObservableCollection<ParameterViewModel> MonitoringItems => this._monitoringItems;

        /// <summary>
        /// Gets the counters.
        /// </summary>
        public ObservableCollection<ParameterViewModel> Counters => this._counters;

        /// <summary>
        /// Gets the informations.
        /// </summary>
        public ObservableCollection<ParameterViewModel> Informations => this._informations;

        public ObservableCollection<ParameterViewModel> InformationAndCounters
            => this._informationAndCounters;

        /// <summary>
        /// Gets the envelope.
        /// </summary>
        public ObservableCollection<EnvelopePolygon> Envelopes => this._envelopes;

        /// <summary>
        /// Gets the envelope values.
        /// </summary>
        public ObservableCollection<Point> EnvelopeActualValues => this._envelopeActualValues;

        /// <summary>
        /// Gets or sets the envelope type.
        /// </summary>
        public double EnvelopeType
        {
            get => this._envelopeType;

            set
            {
                if (this._envelopeType == value)
                {
                    return;
                }

                this._envelopeType = value;
                this.RaisePropertyChanged(nameof(this.EnvelopeType));
            }
        }

        /// <summary>The envelope axe bounds</summary>
        public EnvelopeAxesBounds AxesBounds
        {
            get => this._axesBounds;

            private set
            {
                // Value equality through the overloaded operator, so a recomputed but identical
                // bounds object raises no change notification.
                if (this._axesBounds == value)
                {
                    return;
                }

                this._axesBounds = value;
                this.RaisePropertyChanged(nameof(this.AxesBounds));
            }
        }

        /// <summary>
        /// The message that is shown if there is no envelope and the configuration for the app envelope.
        /// </summary>
        public string NoEnvelopeMessage
        {
            get
            {
                var appEnvelopeAvailability = ApplicationEnvelopeAvailability.AvailabilityUnknown;
                if (this.ProjectContext is not null)
                {
                    var applicationEnvelopePoint =
                        this.ProjectManager?.ExtensionManager.GetApplicationEnvelopeExtensionPoint(this.ProjectContext.ExtensionGuid);
                    if (applicationEnvelopePoint is not null)
                    {
                        appEnvelopeAvailability = applicationEnvelopePoint.GetEnvelopeAvailability(this.ProjectContext);
                    }
                }

                switch (appEnvelopeAvailability)
                {
                    case ApplicationEnvelopeAvailability.Available:
                        return string.Empty;

                    case ApplicationEnvelopeAvailability.Unavailable:
                        return Resources.EnvelopeUnavailableMessage;

                    case ApplicationEnvelopeAvailability.Unavailable_NoDeviceConnected:
                        return Resources.EnvelopeUnavailableNoDeviceConnectedMessage;

                    case ApplicationEnvelopeAvailability.Unavailable_DeviceConfigUnknown:
                        return Resources.EnvelopeUnavailableDeviceConfigUnknown;

                    case ApplicationEnvelopeAvailability.Unavailable_DeviceNotConfigured:
                        return Resources.EnvelopeUnavailableDeviceNotConfigured;

                    case ApplicationEnvelopeAvailability.Unavailable_DeviceConfiguredWithoutEnvelope:
                        return Resources.EnvelopeUnavailableDeviceConfiguredWithoutEnvelope;

                    case ApplicationEnvelopeAvailability.AvailabilityUnknown:
                    default:
                        return Resources.EnvelopeAvailabilityUnknownMessage;
                }
            }
        }

        /// <summary>
        /// Indicates wether the envelope is connected to the device.
        /// </summary>
        public bool IsNoEnvelopeMessageVisible => string.IsNullOrWhiteSpace(this.NoEnvelopeMessage) == false;

        /// <summary>
        /// Gets wether the additional informations and counters are visible.
        /// </summary>
        public bool IsInformationAndCountersVisible
        {
            get
            {
                if (this.IsLowerRightPaneMaximized)
                {
                    return true;
                }
                
                var position = this.OverviewConfiguration.GetOverviewPosition(ViewId.ParameterView);
                return position != OverviewPosition.Hidden;
            }
        }

        /// <summary>
        /// Gets wether the counters are visible.
        /// </summary>
        public bool IsCountersVisible
        {
            get
            {
                if (this.IsLowerRightPaneMaximized)
                {
                    return true;
                }
                
                var position = this.OverviewConfiguration.GetOverviewPosition(ViewId.CounterListView);
                return position != OverviewPosition.Hidden;
            }
        }

        /// <summary>
        /// Gets wether the informations are visible.
        /// </summary>
        public bool IsInformationVisible
        {
            get
            {
                if (this.IsLowerRightPaneMaximized)
                {
                    return true;
                }
                
                var position = this.OverviewConfiguration.GetOverviewPosition(ViewId.InformationListView);
                return position != OverviewPosition.Hidden;
            }
        }

        /// <summary>
        /// Gets or sets wether the lower right pane is currently maximized.
        /// </summary>
        public bool IsLowerRightPaneMaximized
        {
            get => this._isLowerRightPaneMaximized;

            private set
            {
                this._isLowerRightPaneMaximized = value;
                this.RaisePropertyChanged(nameof(this.IsLowerRightPaneMaximized));
                this.RaisePropertyChanged(nameof(this.IsInformationAndCountersVisible));
                this.RaisePropertyChanged(nameof(this.IsCountersVisible));
                this.RaisePropertyChanged(nameof(this.IsInformationVisible));
                this.RaisePropertyChanged(nameof(this.IsLowerLeftPaneVisible));
            }
        }

        /// <summary>
        /// Gets wether the lower left pane is currently visible.
        /// </summary>
        public bool IsLowerLeftPaneVisible => this.IsLowerRightPaneMaximized == false;

        /// <summary>
        /// Gets wether the envelope is visible.
        /// </summary>
        public bool IsEnvelopeVisible
        {
            get
            {
                var position = this.OverviewConfiguration.GetOverviewPosition(ViewId.EnvelopeView);
                return position != OverviewPosition.Hidden;
            }
        }

        /// <summary>
        /// Gets wether the visualization is visible.
        /// </summary>
        public bool IsVisualisationVisible
        {
            get
            {
                var position = this.OverviewConfiguration.GetOverviewPosition(ViewId.GenericVisualisationView2);
                return position != OverviewPosition.Hidden;
            }
        }

        /// <summary>The type of the related system drawing control.</summary>
        public Type? SystemDrawingType
        {
            get => this._systemDrawingType;

            set
            {
                this._systemDrawingType = value;
                this.RaisePropertyChanged(nameof(this.SystemDrawingType));
            }
        }

        /// <summary>
        /// Gets or sets the type of the related system drawing model.
        /// </summary>
        public Type? SystemDrawingViewModelType
        {
            get => this._systemDrawingViewModelType;

            set
            {
                this._systemDrawingViewModelType = value;
                this.RaisePropertyChanged(nameof(this.SystemDrawingViewModelType));
            }
        }

        #endregion

        #endregion

        #region private properties

        /// <summary>
        /// Indicates wether the envelope parameters currently have actual values and may be used to
        /// calculate the current envelope.
        /// </summary>
        private bool HasEnvelopeParameterValues
        {
            get
            {
                // Check whether envelope has been set up already and return if not.
                var applicationEnvelopePoint = this.ProjectContext is null
                    ? null
                    : this.ProjectManager?.ExtensionManager.GetApplicationEnvelopeExtensionPoint(this.ProjectContext.ExtensionGuid);
                if (applicationEnvelopePoint is not null)
                {
                    // When an extension point exists and reports no envelope, value checks are
                    // skipped entirely. When no extension point exists, only the value checks
                    // decide.
                    if (applicationEnvelopePoint.HasEnvelope(this.ProjectContext) == false)
                    {
                        return false;
                    }
                }

                // Exclude these parameters which are defined as first parameter in the envelope pairs
                var excludeStart = this.GetEnvelopeId(this._envelopeParameters);
                // Count is 8 - excludeStart. This stays non-negative only when the id is at most
                // 9, and GetEnvelopeId guarantees that by capping at 8.
                var parameterExcludeList = Enumerable.Range(excludeStart + 1, 8 - excludeStart)
                    .SelectMany(indexZone => new[] { $"ENV_GEN_DIST_PLUS_{indexZone}", $"ENV_GEN_DIST_PLUS_SIGN_{indexZone}" }).ToList();

                // Check all parameter values for validity
                return this._envelopeParameters
                    .Where(p => parameterExcludeList.Contains(p.Id) == false)
                    .All(p => double.IsNaN(ConvertToDouble(p)) == false);
            }
        }
        
        private OverviewConfiguration OverviewConfiguration
        {
            get
            {
                if (this.ProjectContext is not null)
                {
                    // Redundant with the outer check but harmless; the project configuration wins
                    // over the default one.
                    if (this.ProjectContext is not null)
                    {
                        if (this.ProjectContext.CurrentProject.OverviewConfiguration is not null)
                        {
                            return this.ProjectContext.CurrentProject.OverviewConfiguration;
                        }
                    }
                }
                
                return this._defaultOverviewConfiguration;
            }
        }
        
        #endregion

        #region private methods

        /// <summary>
        /// called when visibility property were changed via messenging system
        /// </summary>
        /// <param name="message">the message received</param>
        private void IsLowerRightPaneMaximizedMessageReceived(GenericMessage<OverviewViewViewModel> message)
        {
            // Every message toggles the pane state; the message content is ignored.
            this.IsLowerRightPaneMaximized = this.IsLowerRightPaneMaximized == false;
        }
        
        /// <inheritdoc />
        protected override void ProjectContextChanged(IProjectContext? newProjectContext, IProjectContext? oldProjectContext, EventArgs e)
        {
            if (oldProjectContext is not null)
            {
                // Handlers are moved from the old context to the new one so events from a replaced
                // project no longer reach this view model.
                oldProjectContext.CommissioningChanging -= this.CommissioningChangingHandler;
                oldProjectContext.ConnectionStatusChanged -= this.OnProjectContextConnectionStatusChanged;
            }

            if (newProjectContext is not null)
            {
                newProjectContext.ConnectionStatusChanged += this.OnProjectContextConnectionStatusChanged;
                newProjectContext.CommissioningChanging += this.CommissioningChangingHandler;
            }
            
            base.ProjectContextChanged(newProjectContext, oldProjectContext, e);

            // Cleared before re-resolving, so that with no project context both types stay null.
            this.SystemDrawingType = null;
            this.SystemDrawingViewModelType = null;

            if (this.ProjectContext is not null)
            {
                this.OverviewPositionUpdated();
                this.SystemDrawingType = this.ProjectManager?.ExtensionManager.GetOverviewSystemDrawingType(this.ProjectContext.ExtensionGuid);
                this.SystemDrawingViewModelType =
                    this.ProjectManager?.ExtensionManager.GetOverviewSystemDrawingViewModelType(this.ProjectContext.ExtensionGuid);
            }
        }

        private void CommissioningChangingHandler(object? d, EventArgs e)
        {
            // Marshalled to the dispatcher because the collection is bound to the UI and the event
            // may come from another thread.
            ApplicationHelper.InvokeOnDispatcher(() => this.EnvelopeActualValues.Clear());
        }

        /// <summary>
        /// Handles the <see cref="IDataService.DataChanged"/> event.
        /// </summary>
        /// <param name="d">The sender.</param>
        /// <param name="e">The event parameters.</param>
        private void DataServiceDataChangedHandler(object? d, EventArgs e)
        {
            // Runs on every data change and when View is set, so all lists are rebuilt from
            // scratch each time rather than patched.
            this.EnvelopeActualValues.Clear();
            var viewViewModel = this.DataService.GetViewViewModel(ViewId.ParameterView);
            this.MonitoringItems.Clear();
            if (viewViewModel is not null)
            {
                foreach (var parameter in viewViewModel.Parameters)
                {
                    // Monitoring items are filtered by user level, while counters and information
                    // lists are not.
                    if (parameter.UserLevel <= App.UserLevel)
                    {
                        this.MonitoringItems.Add(parameter);
                    }
                }
            }

            viewViewModel = this.DataService.GetViewViewModel(ViewId.CounterListView);
            this.Counters.Clear();
            if (viewViewModel is not null)
            {
                foreach (var parameter in viewViewModel.Parameters)
                {
                    this.Counters.Add(parameter);
                }
            }

            viewViewModel = this.DataService.GetViewViewModel(ViewId.InformationListView);
            this.Informations.Clear();
            if (viewViewModel is not null)
            {
                foreach (var parameter in viewViewModel.Parameters)
                {
                    this.Informations.Add(parameter);
                }
            }

            viewViewModel = this.DataService.GetViewViewModel(ViewId.ParameterViewWithCounters);
            this.InformationAndCounters.Clear();
            if (viewViewModel is not null)
            {
                foreach (var parameter in viewViewModel.Parameters)
                {
                    this.InformationAndCounters.Add(parameter);
                }
            }

            viewViewModel = this.DataService.GetViewViewModel(ViewId.EnvelopeView);

            // maybe the client view have been removed
            if (this._envelopeParameters.Any())
            {
                // has been initialized before
                foreach (var prevEnvelopeParameter in this._envelopeParameters)
                {
                    prevEnvelopeParameter.PropertyChanged -= this.EnvelopeParameterPropertyChanged;
                }

                this._envelopeParameters.Clear();
            }

            if (viewViewModel is not null)
            {
                if (this.ProjectContext is not null)
                {
                    // Keeps the project's numeric parameters whose ids appear in the envelope
                    // view, in project order. The Join yields duplicates if the view lists an id
                    // twice.
                    var envelopeParameterIds = this.ProjectContext.CurrentProject?.Parameters
                        .OfType<ParameterNumeric>()
                        .Join(
                            viewViewModel.Parameters!,
                            parameter => parameter.Id,
                            parameterViewModel => parameterViewModel.Id,
                            (parameter, _) => parameter) ?? Enumerable.Empty<ParameterNumeric>();
                    this._envelopeParameters.AddRange(envelopeParameterIds);

                    foreach (var parameter in this._envelopeParameters)
                    {
                        // listen to value changes
                        parameter.PropertyChanged += this.EnvelopeParameterPropertyChanged;
                    }

                    this._envelopeZoomXParameter = this.FindEnvelopeZoomParameter(Text.ParameterIdEnvelopeZoomXParameter);

                    this._envelopeZoomYParameter = this.FindEnvelopeZoomParameter(Text.ParameterIdEnvelopeZoomYParameter);

                    this._envelopeZoomSizeParameter = this.FindEnvelopeZoomParameter(Text.ParameterIdEnvelopeZoomSizeParameter);

                    // Zoom parameters must be resolved first, because the envelope type depends on
                    // the size parameter.
                    this.SetupEnvelopeBounds();
                }
            }
            else
            {
                // reset
                this._envelopeZoomXParameter = null;
                this._envelopeZoomYParameter = null;
                this._envelopeZoomSizeParameter = null;
            }

            this.UpdateEnvelopes();

            // Update Visualisation
            var parameterViewModel = this.DataService.GetViewViewModel(ViewId.GenericVisualisationView2);
            if (this.View is not null && parameterViewModel is not null)
            {
                if (parameterViewModel.Parameters is not null)
                {
                    this.View.BindProjectVisualisationParameters(
                        parameterViewModel.Parameters.ToDictionary(p => p.Id));
                }
            }
        }

        private void OnProjectContextConnectionStatusChanged(object? sender, ConnectionStatusChangedEventArgs e)
        {
            if (e.Status == ConnectionStatus.Disconnected)
            {
                this.UpdateEnvelopes();
            }
        }

        /// <summary>
        /// Called when a parameter of an envelope changes.
        /// </summary>
        /// <param name="d">The sender.</param>
        /// <param name="e">The event parameters.</param>
        private void EnvelopeParameterPropertyChanged(object? d, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (d is not ParameterNumeric parameter)
            {
                return;
            }

            // Check whether this event is for an envelope range parameter
            if (parameter.Id.Contains(Text.ParameterIdEnvelopePattern) == false)
            {
                return;
            }

            // Only a real number starts the timer, and a running timer is not restarted. Bursts of
            // updates therefore produce one output per 250 ms tick.
            if (parameter.ActualValue.HasValue && double.IsNaN(parameter.ActualValue.Value) == false)
            {
                // start the throttle timer since new envelope values arrived
                if (this._envelopePointOutputThrottleTimer.IsEnabled == false)
                {
                    this._envelopePointOutputThrottleTimer.Start();
                }
            }
        }
        
        /// <summary>
        /// Outputs the current envelope points as child of this <see cref="Envelopes"/> and throttles itself.
        /// </summary>
        /// <param name="d">The sender.</param>
        /// <param name="e">The event parameters.</param>
        private void OutputEnvelopePoints(object? d, EventArgs e)
        {
            // The live point is only traced while both coordinate parameters exist and the device
            // is connected. In every other case the trace is cleared.
            if (this._envelopeZoomXParameter is not null)
            {
                if (this._envelopeZoomYParameter is not null)
                {
                    if (this.IsConnected)
                    {
                        try
                        {
                            // Refreshes EnvelopeType from the zoom-size parameter before each
                            // point is plotted.
                            this.SetupEnvelopeBounds();
                            if (this._envelopeZoomXParameter.ActualValue.HasValue
                                && double.IsNaN(this._envelopeZoomXParameter.ActualValue.Value) == false)
                            {
                                if (this._envelopeZoomYParameter.ActualValue.HasValue
                                    && double.IsNaN(this._envelopeZoomYParameter.ActualValue.Value) == false)
                                {
                                    // Values are captured before dispatching so the lambda holds
                                    // fixed numbers rather than reading parameters later.
                                    var xValue = this._envelopeZoomXParameter.ActualValue.Value;
                                    var yValue = this._envelopeZoomYParameter.ActualValue.Value;

                                    ApplicationHelper.InvokeOnDispatcher(
                                        () =>
                                        {
                                            this.EnvelopeActualValues.Add(new Point(xValue, yValue));
                                            // Keeps a sliding trail of the latest 20 positions;
                                            // the oldest point is dropped first.
                                            if (this.EnvelopeActualValues.Count > 20)
                                            {
                                                this.EnvelopeActualValues.RemoveAt(0);
                                            }
                                        });
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            this._errorService.Report(exception, ErrorImportance.Carry);
                            ApplicationHelper.InvokeOnDispatcher(() => this.EnvelopeActualValues.Clear());
                        }
                    }
                    else
                    {
                        ApplicationHelper.InvokeOnDispatcher(() => this.EnvelopeActualValues.Clear());
                    }
                }
                else
                {
                    ApplicationHelper.InvokeOnDispatcher(() => this.EnvelopeActualValues.Clear());
                }
            }
            else
            {
                ApplicationHelper.InvokeOnDispatcher(() => this.EnvelopeActualValues.Clear());
            }

            this.UpdateEnvelopes();

            // The timer is stopped after one tick, so it only fires again when a new valid value
            // restarts it.
            this._envelopePointOutputThrottleTimer.Stop();
        }

        private void SetupEnvelopeBounds()
        {
            if (this._envelopeZoomSizeParameter is null)
            {
                this.EnvelopeType = 1.5;
            }
            else
            {
                if (this._envelopeZoomSizeParameter.ActualValue.HasValue == false ||
                    double.IsNaN(this._envelopeZoomSizeParameter.ActualValue.Value))
                {
                    // Zoom-size parameter present but without a number: 1.8 is used, unlike the
                    // 1.5 used when it is absent.
                    this.EnvelopeType = 1.8;
                }
                else
                {
                    this.EnvelopeType = this._envelopeZoomSizeParameter.ActualValue.Value;
                }
            }
        }

        /// <summary>
        /// Finds the specified envelope zoom parameter.
        /// </summary>
        /// <param name="parameterId">The identifier of the parameter to find.</param>
        /// <returns>The related <see cref="ParameterNumeric"/>.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="parameterId"/> is null.</exception>
        private ParameterNumeric? FindEnvelopeZoomParameter(string parameterId)
        {
            if (parameterId is null)
            {
                throw new ArgumentNullException(nameof(parameterId));
            }

            return this._envelopeParameters.FirstOrDefault(p => p.Id == parameterId);
        }

        /// <summary>
        /// Updates the current envelope.
        /// </summary>
        private void UpdateEnvelopes()
        {
            this._envelopePoints.Clear();
            if (this.HasEnvelopeParameterValues)
            {
                // Zones are 1-based and run up to the count read from the first zone's angle
                // parameter.
                for (int maxZoneIndex = this.GetEnvelopeId(this._envelopeParameters), zoneIndex = 1;
                     zoneIndex <= maxZoneIndex;
                     ++zoneIndex)
                {
                    // Each zone is a pair: the DIST_PLUS value gives x and the DIST_PLUS_SIGN
                    // value gives y.
                    var distanceParameter = this.FindEnvelopeZoomParameter($"ENV_GEN_DIST_PLUS_{zoneIndex}");
                    var angleParameter = this.FindEnvelopeZoomParameter($"ENV_GEN_DIST_PLUS_SIGN_{zoneIndex}");
                    if (distanceParameter is null || angleParameter is null)
                    {
                        // A zone within the count but missing either parameter discards all zones
                        // gathered so far, so no polygon is drawn.
                        this._envelopePoints.Clear();
                        break;
                    }

                    var x = ConvertToDouble(distanceParameter);
                    var y = ConvertToDouble(angleParameter);
                    if (double.IsNaN(x) || double.IsNaN(y))
                    {
                        // A single unusable zone discards all zones gathered so far, so a partial
                        // polygon is never drawn.
                        this._envelopePoints.Clear();
                        break;
                    }

                    this._envelopePoints.Add(new Point(x, y));
                }
            }

            // Runs even when no points were collected, so stale polygons are cleared through the
            // dispatcher.
            this.CalculateCurrentEnvelope();
            // Posted rather than run inline because Envelopes is only changed by the queued
            // dispatcher work; running now would size the axes from stale polygons.
            ApplicationHelper.BeginInvokeOnDispatcher(this.UpdateEnvelopeValues);
            this.RaisePropertyChanged(nameof(this.NoEnvelopeMessage));
            this.RaisePropertyChanged(nameof(this.IsNoEnvelopeMessageVisible));
        }

        /// <summary>
        /// Calculates the current envelope.
        /// </summary>
        private void CalculateCurrentEnvelope()
        {
            // Queued first so that it runs before the Add calls queued later, because BeginInvoke
            // keeps the order of posting.
            ApplicationHelper.BeginInvokeOnDispatcher(this.Envelopes.Clear);

            if (this.HasEnvelopeParameterValues == false
                || this._envelopePoints.Any(p => double.IsNaN(p.X) || double.IsNaN(p.Y)))
            {
                // Clear point list and do not calulate the envelope anymore
                return;
            }
            
            var faultDistance = ConvertToFloat<float>(this.FindEnvelopeZoomParameter("ENV_FAULT_DIST_CM"));
            var warningDistance = ConvertToFloat<float>(this.FindEnvelopeZoomParameter("ENV_WARN_DIST_CM"));
            var warnResetDistance = ConvertToFloat<float>(this.FindEnvelopeZoomParameter("ENV_WARN_RESET_DIST_CM"));
            var zone7Distance = ConvertToFloat<float>(this.FindEnvelopeZoomParameter("ENV_ZONE7_DIST_CM"));
            var envelopePolygonPoints = this._envelopePoints.Select(p => new Drawing.PointF((float)p.X, (float)p.Y)).ToList();

            // A zone-7 distance of 10 or less, including the 0 produced by a missing or NaN
            // parameter, means no derived envelope is drawn.
            if (zone7Distance <= 10)
            {
                return;
            }
            
            var envelopeConfiguration = new ApplicationEnvelopeConfiguration()
            {
                Zone7AlarmDistance = zone7Distance,
                AlarmDistance = faultDistance,
                WarnResetDistance = warnResetDistance,
                WarnDistance = warningDistance,
                EnvPoly = envelopePolygonPoints
            };

            try
            {
                var applicationEnvelope = new ApplicationEnvelope(1, envelopeConfiguration);
                var faultEnvelopePoints =
                    applicationEnvelope.AlarmPolygon.Points.Select(p => new Point(p.X, p.Y)).ToList();
                var warningEnvelopePoints =
                    applicationEnvelope.WarnPolygon.Points.Select(p => new Point(p.X, p.Y)).ToList();
                var resetEnvelopePoints =
                    applicationEnvelope.WarnResetPolygon.Points.Select(p => new Point(p.X, p.Y)).ToList();
                // Reads angle parameters 0 to 15 regardless of the zone count and negates them.
                // Missing ones convert to 0, so this always yields 16 angles.
                var angles = Enumerable.Range(0, 16).Select(
                    i => -ConvertToFloat<float>(this.FindEnvelopeZoomParameter("ENV_GEN_DIST_PLUS_SIGN_" + i.ToString()))).ToList();
                var theoreticalEnvelopePolygon = applicationEnvelope
                    .InitPolygon(envelopePolygonPoints, angles);
                var theoreticalEnvelopePoints = theoreticalEnvelopePolygon
                    .Points.Select(p => new Point(p.X, p.Y)).ToList();
                // A copy taken here, so the queued UI update draws the polygon as it was computed,
                // even if a later update clears _envelopePoints.
                var envelopePoints = new List<Point>(this._envelopePoints);

                ApplicationHelper.BeginInvokeOnDispatcher(
                    () =>
                    {
                        // The measured envelope is drawn thickest at 5.0, with fault, warning and
                        // reset zones at 3.0 and the theoretical envelope solid.
                        this.Envelopes.Add(
                            new EnvelopePolygon(
                                envelopePoints,
                                Brushes.Red,
                                new[]
                                {
                                    1.0, // fill
                                    1.0 // white space length
                                },
                                5.0));
                        this.Envelopes.Add(
                            new EnvelopePolygon(
                                faultEnvelopePoints,
                                Brushes.Red,
                                new[]
                                {
                                    1.0, // fill
                                    1.0 // white space length
                                },
                                3.0));
                        this.Envelopes.Add(
                            new EnvelopePolygon(
                                warningEnvelopePoints,
                                Brushes.DarkOrange,
                                new[]
                                {
                                    1.0, // fill
                                    1.0 // white space length
                                },
                                3.0));
                        this.Envelopes.Add(
                            new EnvelopePolygon(
                                resetEnvelopePoints,
                                Brushes.MediumSeaGreen,
                                new[]
                                {
                                    1.0, // fill
                                    1.0 // white space length
                                },
                                3.0));
                        this.Envelopes.Add(
                            new EnvelopePolygon(
                                theoreticalEnvelopePoints,
                                Brushes.Black,
                                new double[0],
                                3.0));
                    });
            }
            catch (Exception)
            {
                // catches exceptions which are thrown by drawing lib when initializing overview
                ApplicationHelper.BeginInvokeOnDispatcher(() => this.Envelopes.Clear());
            }
            finally
            {
                // Queued after the polygon additions, so the axes are sized from the new polygons.
                ApplicationHelper.BeginInvokeOnDispatcher(this.UpdateEnvelopeValues);
            }
        }

        private void UpdateEnvelopeValues()
        {
            if (this.Envelopes.Any())
            {
                // Start from a tiny non-zero box around the origin so the result always includes
                // the origin and never has zero width, even if every polygon is empty. Each
                // polygon then only widens the box, by its points plus a 0.5 margin. Example: with
                // points (2,3) and (-1,4), x runs from -1.5 to 2.5 and y from -0.1 to 4.5.
                var newBounds = new EnvelopeAxesBounds(-0.1, 0.1, -0.1, 0.1); // don't use 0; as UI framework does not like bounds of size 0
                this.AxesBounds = this.Envelopes.Aggregate(newBounds, (bounds, polygon) => bounds.CalculateUpdatedBounds(polygon.Points, 0.5));
            }
            else
            {
                this.AxesBounds = this._defaultBounds;
            }
        }

        #region helper
        
        private int GetEnvelopeId(IEnumerable<ParameterNumeric>? envelopeParameters)
        {
            // The angle parameter of the first zone doubles as the zone count. It is only used
            // when its value, or its default, is a number.
            var parameter = envelopeParameters?.FirstOrDefault(
                p => p.Id == $"ENV_GEN_DIST_PLUS_SIGN_{1}" && double.IsNaN(ConvertToDouble(p)) == false);
            
            if (parameter is null)
            {
                // Falls back to a single zone when the count parameter is missing or resolves to
                // NaN.
                return 1;
            }

            try
            {
                // The value is truncated toward zero and capped at 8, so 3.7 gives 3. It is not
                // raised to at least 1, so zero or a negative value yields no zones in
                // UpdateEnvelopes.
                return Math.Min((int)ConvertToDouble(parameter), 8);
            }
            catch (Exception exception)
            {
                this._errorService.Report(exception, ErrorImportance.Notice);
            }

            return 1;
        }

        /// <summary>
        /// Returns <paramref name="parameter"/>.ActualValue if <paramref name="parameter"/> is not null and <paramref name="parameter"/>.ActualValue.HasValue is true and <paramref name="parameter"/>.ActualValue.Value is not NaN, else <paramref name="parameter"/>.DefaultValue or NaN if there is none.
        /// </summary>
        /// <param name="parameter">The parameter to convert to double.</param>
        /// <returns>The actual value of the specified parameter.</returns>
        private static double ConvertToDouble(ParameterNumeric? parameter)
        {
            if (parameter is null)
            {
                return double.NaN;
            }

            // NaN is never equal to itself, so the pattern on double.NaN does not match a NaN
            // actual value. In that case the NaN actual value is returned, and the default is used
            // only when the actual value is null.
            return parameter.ActualValue is null or double.NaN ? parameter.DefaultValue ?? double.NaN : parameter.ActualValue!.Value;
        }

        private static TId? ConvertToFloat<TId>(ParameterNumeric? parameter) where TId : IConvertible
        {
            var value = ConvertToDouble(parameter);
            if (double.IsNaN(value))
            {
                // A missing or NaN value becomes default(TId), which is 0 for float, rather than
                // NaN.
                return default;
            }

            try
            {
                // Only FormatException is caught; any other conversion failure propagates to the
                // caller.
                return (TId)Convert.ChangeType(value, typeof(TId));
            }
            catch (FormatException)
            {
                return default;
            }
        }
        
        /// <summary>
        /// sets the given overview position for client views.
        /// </summary>
        private void SetUpOverviewConfiguration()
        {
            // Defaults used when the current project has no overview configuration of its own.
            this._defaultOverviewConfiguration.AddClientView(OverviewPosition.LowerRightAbove, ViewId.ParameterView);
            this._defaultOverviewConfiguration.AddClientView(OverviewPosition.LowerRightMiddle, ViewId.CounterListView);
            this._defaultOverviewConfiguration.AddClientView(OverviewPosition.LowerRightBelow, ViewId.InformationListView);
        }

        /// <summary>
        /// Update for example if overview position property changed.
        /// </summary>
        private void OverviewPositionUpdated()
        {
            if (this.OverviewConfiguration.GetOverviewPosition(ViewId.ParameterView) !=
                OverviewPosition.Hidden)
            {
                // Axes are only resized here when the parameter view is placed on the overview.
                this.UpdateEnvelopeValues();
            }

            this.RaisePropertyChanged(nameof(this.IsInformationAndCountersVisible));
            this.RaisePropertyChanged(nameof(this.IsCountersVisible));
            this.RaisePropertyChanged(nameof(this.IsInformationVisible));
            this.RaisePropertyChanged(nameof(this.IsEnvelopeVisible));
            this.RaisePropertyChanged(nameof(this.IsVisualisationVisible));
        }
        
        #endregion

        #endregion
    }
}
