/*
 * Handles mouse-wheel input on a SciChart surface by zooming or scrolling either the X axes or one
 * side's Y axes, depending on which keyboard modifiers are held. Each wheel event temporarily
 * overrides the direction and action type, runs the delegate that matches the action type, and
 * then restores the saved values so the bound settings keep their configured state. After every
 * wheel event, a timer restarts so that the zoom history is pushed only once the wheel has been
 * idle for the history manager's throttle interval. The view class only loads its XAML.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Ixnemex.Best.Graphs;

using SciChart.Charting;
using SciChart.Charting.ChartModifiers;
using SciChart.Charting.Visuals.Axes;
using SciChart.Core.Utility;
using SciChart.Core.Utility.Mouse;

namespace Ixnemex.Best.Graphs.View
{
  public class OperationalBehaviorGraphMouseWheelZoomModifier : RelativeZoomModifierBase
  {
    /// <summary>
    /// Pending history push, which is replaced on each wheel event and cleared once it fires.
    /// </summary>
    private TimedMethod _zoomTimeout;

    public OperationalBehaviorGraphMouseWheelZoomModifier()
    {
      // Scales each notch, so that one notch grows a Y axis by 0.1 or scrolls it by a tenth of its
      // screen size.
      GrowFactor = 0.1;
      // Set here because the change callback runs only when ActionType moves away from its Zoom
      // default.
      _actionToTake = PerformZoom;
    }

    /// <summary>
    /// The change callback keeps _actionToTake in step with this property.
    /// </summary>
    public static readonly DependencyProperty ActionTypeProperty = DependencyProperty.Register(nameof(ActionType), typeof(ActionType), typeof(OperationalBehaviorGraphMouseWheelZoomModifier), new PropertyMetadata(ActionType.Zoom, ActioTypePropertyChanged));

    public ActionType ActionType
    {
      get => (ActionType)GetValue(ActionTypeProperty);
      set => SetValue(ActionTypeProperty, value);
    }

    private bool IsRightAxisModifier { get; set; }

    private bool IsModifierNone => !IsModifierShift &&
                                   !IsModifierCtrl &&
                                   !IsModifierAlt;

    public bool IsModifierShift => Keyboard.Modifiers.HasFlag(ModifierKeys.Shift);

    public bool IsModifierCtrl => Keyboard.Modifiers.HasFlag(ModifierKeys.Control);

    public bool IsModifierAlt => Keyboard.Modifiers.HasFlag(ModifierKeys.Alt);

    public override void OnModifierMouseWheel(ModifierMouseArgs e)
    {
      base.OnModifierMouseWheel(e);
      e.Handled = true;

      using (ParentSurface.SuspendUpdates())
      {
        // A standard notch reports 120, so wheel-forward gives -1 and wheel-back gives +1.
        var delta = -e.Delta / 120.0;

        var savedXyDirection = XyDirection;
        var savedActionType = ActionType;

        // No modifier targets X, Shift or Ctrl targets Y, and Alt scrolls Y; if several keys are
        // held, the later branch wins.
        if (IsModifierNone)
        {
          SetCurrentValue(XyDirectionProperty, XyDirection.XDirection);
        }

        if (IsModifierShift ||
            IsModifierCtrl)
        {
          SetCurrentValue(XyDirectionProperty, XyDirection.YDirection);
        }

        if (IsModifierAlt)
        {
          // This fires the change callback, which swaps _actionToTake to PerformScroll before the
          // call below.
          SetCurrentValue(ActionTypeProperty, ActionType.Scroll);
          SetCurrentValue(XyDirectionProperty, XyDirection.YDirection);
        }

        // Shift picks the right-aligned Y axes, and any other combination picks the left-aligned
        // ones.
        IsRightAxisModifier = IsModifierShift;

        var mousePoint = GetPointRelativeTo(e.MousePoint, ModifierSurface);
        _actionToTake(mousePoint, delta);
        ManageZoomHistory();

        // Reset directions
        SetCurrentValue(XyDirectionProperty, savedXyDirection);
        // If the value differs, restoring it fires the callback again, which returns the delegate
        // to the zoom or scroll it had before.
        SetCurrentValue(ActionTypeProperty, savedActionType);
      }
    }

    private void PerformZoom(Point mousePoint, double wheelDelta)
    {
      PerformZoom(mousePoint, wheelDelta, wheelDelta);
    }

    protected override void PerformZoom(Point mousePoint, double xValue, double yValue)
    {
      if (XyDirection == XyDirection.YDirection ||
          XyDirection == XyDirection.XYDirection)
      {
        // Both values are equal when called from the two-argument overload; for example, delta -1
        // gives -0.1.
        var newVal = GrowFactor * xValue;
        SciChartDebugLogger.Instance.WriteLine("Zoom factor: {0}", newVal);
        foreach (var yAxis in YAxes.Where(x => x.AxisAlignment == (IsRightAxisModifier ? AxisAlignment.Right : AxisAlignment.Left)))
        {
          GrowBy(mousePoint, yAxis, newVal);
        }
      }
      else
      {
        base.PerformZoom(mousePoint, xValue, yValue);
      }
    }

    private void OnZoomTimeout()
    {
      // Records the current ranges as a single history entry for the whole burst of wheel events.
      ParentSurface.ZoomHistoryManager.PushAll();
      _zoomTimeout = null;
    }

    private void ManageZoomHistory()
    {
      if (ParentSurface.ZoomHistoryManager == null)
      {
        return;
      }

      // Cancelling the previous timer means a continuous spin produces only one history entry.
      if (_zoomTimeout != null)
      {
        _zoomTimeout.Dispose();
        _zoomTimeout = null;
      }

      _zoomTimeout = TimedMethod.Invoke(new Action(OnZoomTimeout)).After(ParentSurface.ZoomHistoryManager.MouseWheelThrottle).Go();
    }

    private Action<Point, double> _actionToTake;

    private static void ActioTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
    {
      var modifier = d as OperationalBehaviorGraphMouseWheelZoomModifier;

      if (modifier == null)
      {
        return;
      }

      var newType = (ActionType)args.NewValue;
      modifier._actionToTake = newType == ActionType.Scroll ? (Action<Point, double>)modifier.PerformScroll : modifier.PerformZoom;
    }

    private void PerformScroll(Point mousePoint, double wheelDelta)
    {
      if (XyDirection == XyDirection.YDirection ||
          XyDirection == XyDirection.XYDirection)
      {
        foreach (var yAxis in YAxes.Where(x => x.AxisAlignment == (IsRightAxisModifier ? AxisAlignment.Right : AxisAlignment.Left)))
        {
          var axisSize = GetScreenSize(yAxis);
          // For example, delta 1 on an axis 400 pixels high scrolls it by 40.
          var scrollDelta = wheelDelta * GrowFactor * axisSize;
          yAxis.Scroll(scrollDelta, ClipMode.None);
        }

        SciChartDebugLogger.Instance.WriteLine("Zoom factor: {0}", wheelDelta);
      }

      if (XyDirection == XyDirection.XDirection ||
          XyDirection == XyDirection.XYDirection)
      {
        foreach (var xAxis in XAxes)
        {
          // The loop stops at the first X axis whose orientation differs from the primary X axis,
          // and later axes are skipped.
          if (xAxis.IsHorizontalAxis != XAxis.IsHorizontalAxis)
          {
            break;
          }

          var axisSize = GetScreenSize(xAxis);
          // The sign is opposite to the Y scroll, so the same wheel turn moves the two axes in
          // mirrored directions.
          var scrollDeltaX = -wheelDelta * GrowFactor * axisSize;
          xAxis.Scroll(scrollDeltaX, ClipMode.None);
        }

        SciChartDebugLogger.Instance.WriteLine("Scroll factor: {0}", (int)wheelDelta);
      }
    }

    private double GetScreenSize(IAxis axis)
    {
      var axisSize = axis.IsHorizontalAxis ? axis.Width : axis.Height;

      // An axis that has not been laid out reports zero, so the render surface's size is used
      // instead.
      if (Math.Abs(axisSize) < double.Epsilon)
      {
        if (ParentSurface?.RenderSurface != null)
        {
          axisSize = axis.IsHorizontalAxis ? ParentSurface.RenderSurface.ActualWidth : ParentSurface.RenderSurface.ActualHeight;
        }
      }

      if (axis.IsPolarAxis)
      {
        // Halved for polar axes, so a scroll step covers half as much of the axis's measured size.
        axisSize /= 2;
      }

      return axisSize;
    }
  }

  public partial class OperationalAreaGraphView : GraphViewBase
  {
    public OperationalAreaGraphView()
    {
      InitializeComponent();
    }
  }
}
