/*
 * Shows a decoded datalog as two stacked charts with a progress overlay, an options menu for
 * legends and an alarm side panel, and a drag handle that splits height between the charts.
 * OnCreateView finds the views, builds TopGraph and BottomGraph, starts the view model's Init and
 * subscribes to its property changes. DecodeState changes drive the progress overlay, and each
 * SeriesList change rebuilds both charts. The menu field stored by OnCreateOptionsMenu is read by
 * the ProcessingFinished branch and by the alarm toggle, so the menu must exist by then. All
 * subscriptions live in one CompositeDisposable, which OnDestroy disposes before releasing the
 * model and clearing the charts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services.Common;
using CALMENO.Mobile.Services.MonoDroid.FragmentBase;
using CC.Utilities;
using Ixnemex.Data;
using Ixnemex.Graph.Model;
using teldetor.Domain;
using teldetor.Services.Localization;
using teldetor.Services.Utilities;
using teldetor.ViewModels;
using SciChart.Charting;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using Color = Android.Graphics.Color;

namespace teldetor.Droid
{
    /// <summary>
    /// Also the touch listener for both resizer handle images; OnTouch turns their drags into new
    /// holder heights.
    /// </summary>
    public class OperationalGraphFragment : ModelEnabledFragment<GraphViewModel>, View.IOnTouchListener
    {
        /// <summary>
        /// Found in OnCreateOptionsMenu and null until the menu is created; the LegendsAreEmpty
        /// handler shows or hides toggleLegends.
        /// </summary>
        IMenuItem toggleLegends;
        IMenuItem toggleAlarms;
        /// <summary>
        /// Holds every Rx subscription made here, including the severity subscriptions added after
        /// series arrive; disposed once in OnDestroy.
        /// </summary>
        private CompositeDisposable Disposable;

        #region Process UI Controls
        View RootView { get; set; }

        LinearLayout LlDecodingProgress { get; set; }
        TextView TvDecodingProgressStatus { get; set; }
        FrameLayout FlDatalogProgressHolder { get; set; }
        Com.Airbnb.Lottie.LottieAnimationView LavDecodingProgress { get; set; }
        TextView TvDecodingProgressPercentage { get; set; }
        ProgressBar PbDecodingProgress { get; set; }
        #endregion

        #region Resizer Controls

        /// <summary>
        /// Both are set to 0 in OnCreateView before InitGraphsLayoutHeight applies them to the
        /// holders.
        /// </summary>
        int TOP_GRAPH_INITIAL_HEIGHT { get; set; }
        int BOTTOM_GRAPH_INITIAL_HEIGHT { get; set; }
        /// <summary>
        /// Touch-down position. DownY has already passed through GetYMinimum, so it is clamped and
        /// in root coordinates, and RecalculateHeightOfLayout measures the drag distance from it.
        /// </summary>
        int DownX { get; set; }
        int DownY { get; set; }
        RelativeLayout RlRoot { get; set; }
        RelativeLayout RlResizer { get; set; }
        /// <summary>
        /// Created in code rather than found in the layout: a translucent overlay the size of the
        /// resizer bar that follows the finger during a drag and is hidden otherwise.
        /// </summary>
        RelativeLayout RlDragger { get; set; }
        RelativeLayout RlTopGraphHolder { get; set; }
        RelativeLayout RlBottomGraphHolder { get; set; }
        LinearLayout LlGraphHolder { get; set; }
        ImageView IvResizerLeft { get; set; }
        ImageView IvResizerRight { get; set; }
        #endregion

        #region Graph
       
        TopGraph TopGraph { get; set; }
        BottomGraph BottomGraph { get; set; }
        #endregion

        #region Menu Control
        /// <summary>
        /// Kept from OnCreateOptionsMenu so handlers outside the menu callbacks can look up items
        /// by id.
        /// </summary>
        IMenu menu;
        #endregion

        #region Alarms Control
        LinearLayout LlAlarmInfo { get; set; }
        TextView TvZoomArea { get; set; }
        TextView TvFrom { get; set; }
        TextView TvDateFrom { get; set; }
        TextView TvTo { get; set; }
        TextView TvDateTo { get; set; }
        RecyclerView RvAlarmTooltips { get; set; }
        /// <summary>
        /// Null until SetAdapter runs on ProcessingFinished with at least one series; the
        /// AlarmsListChanged handler checks for that.
        /// </summary>
        AlarmTooltipsAdapter alarmTooltipsAdapter;
        #endregion


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Needed so Android calls OnCreateOptionsMenu and OnOptionsItemSelected for this
            // fragment.
            HasOptionsMenu = true;
            //Used to dispose all observables
            Disposable = new CompositeDisposable();
            //Inflates the layout file
            RootView = inflater.Inflate(Resource.Layout.graph_operational, container, false);
            // Init must come first, because every later step uses the views it finds and the two
            // graphs it constructs.
            Init();

            LlDecodingProgress.Visibility = ViewStates.Visible;

            TOP_GRAPH_INITIAL_HEIGHT = RlRoot.LayoutParameters.Height;
            TOP_GRAPH_INITIAL_HEIGHT = 0;
            BOTTOM_GRAPH_INITIAL_HEIGHT = RlRoot.LayoutParameters.Height;
            BOTTOM_GRAPH_INITIAL_HEIGHT = 0;

            InitAndPrepareResizerFields();
            TopGraph.Init();
            BottomGraph.Init();

            // Both heights are 0 at this point, because each is overwritten with 0 just above.
            InitGraphsLayoutHeight(TOP_GRAPH_INITIAL_HEIGHT, BOTTOM_GRAPH_INITIAL_HEIGHT);

            // Init is not awaited. Only a faulted task is handled, by logging the exception and
            // showing a localized error; results otherwise arrive through the property
            // subscriptions below.
            Model.Init().ContinueWith(r =>
            {
                if (r.IsFaulted)
                {
                    Factory.Loger.LogException("OperationalGraphFragment", r.Exception, true);
                    Factory.Messages.ShowError(Locale.ErrorGatheringData);
                }
            });
            SubscribeToModelProperties();
            Model.SetProcessingStarted();
            return RootView;
        }

        /// <summary>
        /// Wires view-model notifications to the views. The OnPropertyChanges handlers are
        /// marshalled to the SynchronizationContext captured here, which is the UI thread because
        /// OnCreateView calls this, so they can touch views directly.
        /// </summary>
        void SubscribeToModelProperties()
        {
            Disposable.Add(Model.OnPropertyChanges(nameof(Model.DecodeState))
                .ObserveOn(SynchronizationContext.Current)
                .Subscribe(_ =>
            {
                Console.WriteLine("DecodeState: " + Model.DecodeState);
                TvDecodingProgressStatus.Text = Model.DecodeStatusText;
                // Processing shows the Lottie animation holder and hides the plain progress bar,
                // and Decoding swaps the two. Any other state only updates the status text.
                switch (Model.DecodeState)
                {
                    case DatalogDecodeState.Processing:
                        LlDecodingProgress.Visibility = ViewStates.Visible;
                        FlDatalogProgressHolder.Visibility = ViewStates.Visible;
                        PbDecodingProgress.Visibility = ViewStates.Gone;
                        break;
                    case DatalogDecodeState.Decoding:
                        // The screen is kept on while decoding. Both Finished branches clear this
                        // flag again.
                        Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);

                        LlDecodingProgress.Visibility = ViewStates.Visible;
                        FlDatalogProgressHolder.Visibility = ViewStates.Gone;
                        PbDecodingProgress.Visibility = ViewStates.Visible;
                        break;
                    case DatalogDecodeState.ProcessingFinished:
                        // FirstOrDefault gives null both for an empty list and for a null first
                        // entry. Either way the message is shown, the overlay stays as an empty
                        // panel, and the early return leaves the legend and alarm menu items
                        // hidden with no adapter set.
                        if (Model.SeriesList.FirstOrDefault().IsNull())
                        {
                            Factory.Messages.ShowMessage(Locale.NoVisibleDataSeries, "");
                            LlDecodingProgress.Visibility = ViewStates.Visible;
                            TvDecodingProgressStatus.Visibility = ViewStates.Invisible;
                            FlDatalogProgressHolder.Visibility = ViewStates.Invisible;
                            PbDecodingProgress.Visibility = ViewStates.Invisible;
                            Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);

                            return;
                        }

                        LlDecodingProgress.Visibility = ViewStates.Invisible;

                        // Depends on menu having been assigned by OnCreateOptionsMenu before
                        // processing finishes.
                        var item_legends = menu.FindItem(Resource.Id.menu_action_toggle_legend);
                        item_legends.SetVisible(true);
                        var item_alarms = menu.FindItem(Resource.Id.menu_action_toggle_alarms);
                        item_alarms.SetVisible(true);

                        SetAdapter();

                        Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                        break;
                }
            }));


            Disposable.Add(Model.OnPropertyChanges(nameof(Model.DecodingProgress))
                .ObserveOn(SynchronizationContext.Current)
                .Subscribe(_ =>
            {
                // Lottie progress runs from 0 to 1, so the 0–100 percentage is scaled down; for
                // example, 45 becomes 0.45. Casting to float first keeps the division in floating
                // point.
                LavDecodingProgress.Progress = (float)Model.DecodingProgress / 100;
                TvDecodingProgressPercentage.Text = Model.DecodingProgressPercentageLabel;
            }));

            // Order matters: the charts are refilled before the balk range and range limiters are
            // set. The bottom chart's X range is then copied from the top chart's first X axis, so
            // both charts show the same window.
            Disposable.Add(Model.OnPropertyChanges(nameof(Model.SeriesList)).ObserveOn(SynchronizationContext.Current).Subscribe(async _ =>
            {

                await AppendSeriesToGraphs();
                CalculateBalkRange(Model.BalksList);

                TopGraph.SetRangeLimiter();
                BottomGraph.SetRangeLimiter();
                var visibleRange = TopGraph.Surface.XAxes[0].VisibleRange;
                BottomGraph.SetXAxisVisibleRange(visibleRange);
                UpdateAlarmsListByEnabledSeverities();
                
                
            }));


            Disposable.Add(Model.OnPropertyChanges(nameof(Model.LegendsAreEmpty)).ObserveOn(SynchronizationContext.Current)
                .Subscribe(areEmpty =>
                    {
                        // An empty legend set hides the legend if it is showing, resets the item
                        // title to the show text and hides the item. Otherwise the item is made
                        // visible again.
                        if (Model.LegendsAreEmpty)
                        {
                            if (Model.LegendIsShowing)
                            {
                                Model.SetLegendVisibility(!Model.LegendIsShowing);
                            }
                            toggleLegends?.SetTitle(Locale.ShowLegend);
                            toggleLegends.SetVisible(false);
                        }
                        else
                        {
                            if (!toggleLegends.IsVisible)
                            {
                                toggleLegends.SetVisible(true);
                            }
                        }
                    }));
            // Uses the app's UI-thread scheduler. The date range labels are always updated, but
            // the list refresh is skipped until SetAdapter has created the adapter.
            Disposable.Add(Model.AlarmsListChanged.ObserveOn(Factory.Scheduler.UIThread).Subscribe(a =>
            {
                UpdateCurrentDateRange();
                if (alarmTooltipsAdapter != null)
                {
                    alarmTooltipsAdapter.NotifyDataSetChanged();
                }
            }));
        }

        /// <summary>
        /// Looks up the progress, chart and alarm panel views and sets the fixed localized labels;
        /// the two date labels are filled later by UpdateCurrentDateRange.
        /// </summary>
        void Init()
        {
            //Linear layout for loder with lav and modes.
            LlDecodingProgress = RootView.FindViewById<LinearLayout>(Resource.Id.ll_DecodingProgress);
            TvDecodingProgressStatus = RootView.FindViewById<TextView>(Resource.Id.tv_DecodingProgressStatus);
            FlDatalogProgressHolder = RootView.FindViewById<FrameLayout>(Resource.Id.fl_DatalogProgressHolder);
            LavDecodingProgress = RootView.FindViewById<Com.Airbnb.Lottie.LottieAnimationView>(Resource.Id.lav_DecodingProgress);
            TvDecodingProgressPercentage = RootView.FindViewById<TextView>(Resource.Id.tv_DecodingProgressPercentage);
            PbDecodingProgress = RootView.FindViewById<ProgressBar>(Resource.Id.pb_DecodingProgress);

            RlRoot = RootView.FindViewById<RelativeLayout>(Resource.Id.rl_Root2);

            // Both graphs receive the root view and the shared model; their Init calls wait until
            // the resizer fields exist.
            TopGraph = new TopGraph(Context, RootView, Model);
            BottomGraph = new BottomGraph(Context, RootView, Model);

            LlGraphHolder = RootView.FindViewById<LinearLayout>(Resource.Id.ll_GraphHolder);
            LlAlarmInfo = RootView.FindViewById<LinearLayout>(Resource.Id.ll_AlarmInfo);
            RvAlarmTooltips = RootView.FindViewById<RecyclerView>(Resource.Id.rv_AlarmTooltips);

            TvZoomArea = RootView.FindViewById<TextView>(Resource.Id.tv_ZoomArea);
            TvZoomArea.Text = Locale.ZoomArea;
            TvFrom = RootView.FindViewById<TextView>(Resource.Id.tv_From);
            TvFrom.Text = Locale.From;
            TvDateFrom = RootView.FindViewById<TextView>(Resource.Id.tv_DateFrom);
            TvTo = RootView.FindViewById<TextView>(Resource.Id.tv_To);
            TvTo.Text = Locale.To;
            TvDateTo = RootView.FindViewById<TextView>(Resource.Id.tv_DateTo);
        }

        /// <summary>
        /// Finds the two chart holders and the resizer bar, routes touches from both handle images
        /// to OnTouch, and adds the drag overlay to the root. It uses RlRoot, so Init must have run
        /// first.
        /// </summary>
        void InitAndPrepareResizerFields()
        {
            RlTopGraphHolder = RootView.FindViewById<RelativeLayout>(Resource.Id.rl_TopGraphHolder);
            RlBottomGraphHolder = RootView.FindViewById<RelativeLayout>(Resource.Id.rl_BottomGraphHolder);

            RlResizer = RootView.FindViewById<RelativeLayout>(Resource.Id.rl_Resizer);
            RlResizer.SetBackgroundColor(Color.ParseColor("#f9f9f9"));

            IvResizerLeft = RootView.FindViewById<ImageView>(Resource.Id.iv_ResizerLeft);
            IvResizerRight = RootView.FindViewById<ImageView>(Resource.Id.iv_ResizerRight);

            IvResizerLeft.SetOnTouchListener(this);
            IvResizerRight.SetOnTouchListener(this);

            // Copying the resizer's layout params gives the overlay the bar's size. It starts Gone
            // and is shown only between Down and Up.
            RlDragger = new RelativeLayout(Context)
            {
                LayoutParameters = new ViewGroup.LayoutParams(RlResizer.LayoutParameters),
                Visibility = ViewStates.Gone,
            };
            RlDragger.SetBackgroundResource(Android.Resource.Drawable.ScreenBackgroundDarkTransparent);
            RlRoot.AddView(RlDragger);
        }

        void InitGraphsLayoutHeight(int topHeight, int bottomHeight)
        {
            RlTopGraphHolder.LayoutParameters.Height = topHeight;
            RlBottomGraphHolder.LayoutParameters.Height = bottomHeight;
        }

        /// <summary>
        /// Gives the bottom chart the lowest and highest balk altitude; with altitudes 120, 80 and
        /// 200 it receives 80 and 200. A null or empty list leaves the range unchanged.
        /// </summary>
        void CalculateBalkRange(IEnumerable<GraphBalk> balks)
        {
            if (balks != null && balks.Any())
            {
                var minAltitude = balks.Min((b) => b.Altitude);
                var maxAltitude = balks.Max((b) => b.Altitude);
                BottomGraph.SetBalkRange(minAltitude, maxAltitude);
            }
        }

        /// <summary>
        /// When the bottom chart's legend reports a disabled severity, the model reloads its alarms
        /// for that severity and the tooltip list is refreshed through alarmTooltipsAdapter.
        /// </summary>
        void UpdateAlarmsListByEnabledSeverities()
        {
            Disposable.Add(BottomGraph.CustomLegendItemFactory.AlarmsSeverityDisabled.Subscribe((severity) =>
            {
                    Model.LoadAlarmsAccordingToSeverity(severity);
                    alarmTooltipsAdapter.NotifyDataSetChanged();
            }));
        }

        /// <summary>
        /// Converts each model series to a chart series, clears both charts and places each series
        /// in one of them. Series whose legend location is LeftContainer or RightContainer go to
        /// the top chart, all others go to the bottom chart, and null entries are skipped. The i-th
        /// converted series is paired with the i-th model series by index, and
        /// SetProcessingFinished is called after the loop.
        /// </summary>
        async Task AppendSeriesToGraphs()
        {
            var baseSerie = await Task.Run(() =>
            {
                return Model.SeriesList.Select((x) => x.ToFastLineRenderableSeries(Context));
            });
        
            TopGraph.Clear();
            BottomGraph.Clear();

            for (int i = 0; i < Model.SeriesList.Count(); i++)
            {
                var fastLineRenderableSeries = baseSerie.ElementAt(i);
                var locationSerie = Model.SeriesList.ElementAt(i);

                if (locationSerie.IsNotNull())
                {
                    if (locationSerie.Locations.Legend == Location.LeftContainer || locationSerie.Locations.Legend == Location.RightContainer)
                    {
                        TopGraph.AddFastLineRenderableSerie(locationSerie.Locations.Legend, fastLineRenderableSeries);
                    }
                    else
                    {
                        BottomGraph.AddFastLineRenderableSerie(locationSerie.Locations.Legend, fastLineRenderableSeries);
                    }
                }
            }

            Model.SetProcessingFinished();
        }

        #region Menu
        /// <summary>
        /// Stores the menu, finds both toggle items and sets their titles from the model. Both
        /// items stay hidden until decoding reaches ProcessingFinished; the DecodeState handler
        /// shows them at that point.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            this.menu = menu;
            inflater.Inflate(Resource.Menu.graph_action_items, menu);
            toggleLegends = menu.FindItem(Resource.Id.menu_action_toggle_legend);
            toggleLegends.SetTitle(Model.ShowHideLegendText);
            toggleAlarms = menu.FindItem(Resource.Id.menu_action_toggle_alarms);
            toggleAlarms.SetTitle(Model.ShowHideAlarmsInfoText);

            if (Model.DecodeState != DatalogDecodeState.ProcessingFinished)
            {
                toggleLegends.SetVisible(false);
                toggleAlarms.SetVisible(false);
            }

            base.OnCreateOptionsMenu(menu, inflater);
        }

        /// <summary>
        /// Returns true for the two toggle items, which are handled here, and false for any other
        /// item so other handlers can process it.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            switch (item.ItemId)
            {
                case Resource.Id.menu_action_toggle_legend:

                    // With no legend data the toggle only shows a message, and the title stays
                    // unchanged.
                    if (!Model.LegendsAreEmpty)
                    {
                        ToggleGraphLegends();
                        item.SetTitle(Model.ShowHideLegendText);
                    }
                    else
                    {
                        ShowMessage(Locale.NoVisibleDataForLegends, "");
                    }
                    break;

                case Resource.Id.menu_action_toggle_alarms:
                    // The toggle also works when the alarm info is empty but still showing, so the
                    // panel can always be hidden.
                    if (!Model.AlarmsInfoIsEmpty || Model.AlarmsInfoIsShowing)
                    {
                        // The legend and the alarm panel are not shown together, so the legend is
                        // hidden first if it is showing.
                        var legendText = menu.FindItem(Resource.Id.menu_action_toggle_legend);
                        //Always disable legend item menu, it will be enabled again when the alarm info goes from visible to disable (if the visibility was restored)
                        legendText.SetEnabled(false);
                        ChangeMenuItemColor(legendText, Color.Gray);

                        if (Model.LegendIsShowing)
                        {
                            ToggleGraphLegends();
                            legendText.SetTitle(Model.ShowHideLegendText);
                            ChangeMenuItemColor(legendText, Color.Gray);
                        }
                        ToggleAlarmsInfo();
                        item.SetTitle(Model.ShowHideAlarmsInfoText);

                        // The legend item is re-enabled only when this toggle has just hidden the
                        // alarm panel; the themed navbar icon color then replaces the gray.
                        if (!Model.AlarmsInfoIsShowing)
                        {
                            legendText.SetEnabled(true);
                            ChangeMenuItemColor(legendText, Color.ParseColor(Factory.Config.Theme.navbar_icons));
                        }
                    }
                    else
                    {
                        ShowMessage(Locale.NoVisibleAlarms, "");
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Recolors a menu title by wrapping it in a span that covers every character, from index 0
        /// to its length, keeping the title text.
        /// </summary>
        void ChangeMenuItemColor(IMenuItem item, Android.Graphics.Color color)
        {
            var s = new SpannableString(item.TitleFormatted);
            s.SetSpan(new ForegroundColorSpan(color), 0, s.Length(), 0);
            item.SetTitle(s);
        }

        /// <summary>
        /// Legend frames are sized from the holders' current measured size before the model flips
        /// legend visibility. Each chart then applies its left and right flags and redraws.
        /// </summary>
        void ToggleGraphLegends()
        {
            TopGraph.UpdateLegendsFrame(RlTopGraphHolder.Height, RlTopGraphHolder.Width);
            BottomGraph.UpdateLegendsFrame(RlBottomGraphHolder.Height, RlBottomGraphHolder.Width);

            Model.SetLegendVisibility(!Model.LegendIsShowing);
            TopGraph.SetShowLegend(Model.TopLeftLegendVisibility, Model.TopRightLegendVisibility);
            TopGraph.InvalidateSurface();
            BottomGraph.SetShowLegend(Model.BottomLeftLegendVisibility, Model.BottomRightLegendVisibility);
            BottomGraph.InvalidateSurface();
        }

        /// <summary>
        /// Flips the panel flag in the model, resizes the chart holder to make room or give it
        /// back, and asks both layouts and both charts to redraw.
        /// </summary>
        void ToggleAlarmsInfo()
        {
            Model.SetAlarmsInfoVisibility(!Model.AlarmsInfoIsShowing);
            UpdateAlarmInfoLayout();
            LlAlarmInfo.RequestLayout();
            LlGraphHolder.RequestLayout();
            TopGraph.InvalidateSurface();
            BottomGraph.InvalidateSurface();
        }

        void SetAdapter()
        {
            alarmTooltipsAdapter = new AlarmTooltipsAdapter(Context, Model);

            RvAlarmTooltips.SetLayoutManager(new LinearLayoutManager(Context));
            RvAlarmTooltips.SetAdapter(alarmTooltipsAdapter);
        }

        /// <summary>
        /// Uses the holder's measured width, so it needs a completed layout. With a 1000 px holder
        /// and a 300 px panel, showing the panel sets 700 and hiding it sets 1000 again. The date
        /// range is refreshed only when the panel is shown.
        /// </summary>
        void UpdateAlarmInfoLayout()
        {
            if (Model.AlarmsInfoIsShowing)
            {
                LlGraphHolder.LayoutParameters.Width = LlGraphHolder.Width - LlAlarmInfo.LayoutParameters.Width;
                UpdateCurrentDateRange();
            }
            else
            {
                LlGraphHolder.LayoutParameters.Width = LlGraphHolder.Width + LlAlarmInfo.LayoutParameters.Width;
            }
        }

        void UpdateCurrentDateRange()
        {
            TvDateFrom.Text = Model.CurrentDataRange.Start.ToString();
            TvDateTo.Text = Model.CurrentDataRange.End.ToString();
        }
        #endregion

        #region Resizer Handling
        /// <summary>
        /// Down records the start and shows the overlay, Move makes it follow the finger, and Up
        /// applies the new heights and hides it. Returning true consumes Down, which Android needs
        /// before it keeps delivering Move and Up to this listener.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            int x = (int)e.GetX();
            int y = GetYMinimum((int)e.GetY());
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    DownX = x;
                    DownY = y;
                    InitDraggerViewPositionOnY();
                    RlDragger.Visibility = ViewStates.Visible;
                    break;
                case MotionEventActions.Move:
                    MoveDraggerViewToYPosition(y);
                    break;
                case MotionEventActions.Up:
                    ResizeGraphsHeight(x, y);
                    RlDragger.Visibility = ViewStates.Gone;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Converts a touch Y, which is relative to the handle, into root coordinates centred on
        /// the overlay. It then clamps the result to at least 2.5 times the top chart's X axis
        /// height. Example: a resizer at 500, a touch at 20 and a 40 px overlay give 500, and a 60
        /// px axis sets the floor at 150.
        /// </summary>
        int GetYMinimum(int yPosition)
        {
            int y = (int)RlResizer.GetY() + yPosition - RlDragger.Height / 2;
            int minY = (int)(TopGraph.Surface.XAxes[0].LayoutHeight * 2.5);

            if (y < minY)
            {
                y = minY;
            }
            return y;
        }

        void InitDraggerViewPositionOnY()
        {
            RlDragger.SetY(RlResizer.GetY() + DownY - RlDragger.Height / 2);
        }

        void MoveDraggerViewToYPosition(int y)
        {
            RlDragger.SetY(y);
            RlDragger.RequestLayout();
        }

        void ResizeGraphsHeight(int x, int y)
        {
            RecalculateHeightOfLayout(x, y);
            RequestLayout();
        }

        /// <summary>
        /// A drag up (y smaller than DownY) moves height from the top holder to the bottom one, and
        /// a drag down does the reverse. Before the sign checks the sum stays the same: DownY 300,
        /// y 250 and holders of 400 and 400 give 350 and 450. A negative result is replaced by its
        /// absolute value.
        /// </summary>
        void RecalculateHeightOfLayout(int x, int y)
        {
            var differenceOfYPositionChanged = DownY - y;
            int topHeight = 0;
            int bottomHeight = 0;
            if (differenceOfYPositionChanged > 0)
            {
                topHeight = RlTopGraphHolder.Height - differenceOfYPositionChanged;
                bottomHeight = RlBottomGraphHolder.Height + differenceOfYPositionChanged;
            }
            else
            {
                differenceOfYPositionChanged *= -1;// change negative to positive
                topHeight = RlTopGraphHolder.Height + differenceOfYPositionChanged;
                bottomHeight = RlBottomGraphHolder.Height - differenceOfYPositionChanged;
            }

            if (topHeight < 0)
            {
                topHeight *= -1;
            }
            if (bottomHeight < 0)
            {
                bottomHeight *= -1;
            }

            RlTopGraphHolder.LayoutParameters.Height = topHeight;
            RlBottomGraphHolder.LayoutParameters.Height = bottomHeight;
        }

        /// <summary>
        /// The top frame is sized from the just-assigned LayoutParameters height, since a holder's
        /// measured Height changes only after the requested layout pass runs.
        /// </summary>
        void RequestLayout()
        {
            RlTopGraphHolder.RequestLayout();
            RlBottomGraphHolder.RequestLayout();
            TopGraph.UpdateLegendsFrame(RlTopGraphHolder.LayoutParameters.Height, RlTopGraphHolder.Width);
            BottomGraph.UpdateLegendsFrame(RlBottomGraphHolder.Height, RlBottomGraphHolder.Width);
        }
        #endregion

        /// <summary>
        /// Subscriptions are disposed first so no handler runs against views or a model being torn
        /// down; then the model is disposed and both charts are cleared.
        /// </summary>
        public override void OnDestroy()
        {
            Disposable.Dispose();
            Model.Dispose();
            TopGraph.Clear();
            BottomGraph.Clear();
            base.OnDestroy();
        }
    }
}
