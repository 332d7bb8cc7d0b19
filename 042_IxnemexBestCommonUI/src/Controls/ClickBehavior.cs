/*
 * Makes a FrameworkElement raise ButtonBase.ClickEvent when a left press and its release both
 * happen on it, even if the pointer leaves and re-enters while the button is held. On leave, the
 * press flag moves to a parked flag. On enter, the parked flag moves back. A press anywhere in the
 * window while the flag is parked clears it, so that press can no longer complete a click.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ixnemex.Best.Common.UI.Controls;

public class ClickBehavior : Behavior<FrameworkElement>
{
    private bool HadMouseLeftButtonDown;
    private bool PreliminaryHadMouseLeftButtonDown;

    protected override void OnAttached()
    {
        AssociatedObject.MouseLeftButtonDown += (_, _) => HadMouseLeftButtonDown = true;
        AssociatedObject.MouseLeave += (_, _) =>
        {
            PreliminaryHadMouseLeftButtonDown = HadMouseLeftButtonDown;
            HadMouseLeftButtonDown = false ;
            if (PreliminaryHadMouseLeftButtonDown && Window.GetWindow(AssociatedObject) is { } window)
            {
                // Removing the handler before adding it keeps a single subscription when the
                // pointer leaves repeatedly.
                window.PreviewMouseLeftButtonDown -= OnWindowPreviewMouseLeftButtonDown;
                window.PreviewMouseLeftButtonDown += OnWindowPreviewMouseLeftButtonDown;
            }
        };
        AssociatedObject.MouseEnter += (_, _) =>
        {
            HadMouseLeftButtonDown = PreliminaryHadMouseLeftButtonDown;
            PreliminaryHadMouseLeftButtonDown = false ;
        };

        AssociatedObject.MouseLeftButtonUp += OnMouseLeftButtonUp;
    }


    private void OnWindowPreviewMouseLeftButtonDown(object s, MouseButtonEventArgs e)
    {
        PreliminaryHadMouseLeftButtonDown = false;
        ((Window)s).PreviewMouseLeftButtonDown -= OnWindowPreviewMouseLeftButtonDown;
    }

    private void OnMouseLeftButtonUp(object s, MouseButtonEventArgs e)
    {
        // Releases that did not follow a press on this element, or whose press was cleared, are
        // ignored.
        if (!HadMouseLeftButtonDown) return;
        HadMouseLeftButtonDown = false;
        e.Handled = true;
        // The release is marked handled even when the pointer is no longer over the element, and
        // in that case no Click is raised.
        if (AssociatedObject.InputHitTest(e.GetPosition(AssociatedObject)) != null)
        {
            var routedEventArgs = new RoutedEventArgs(ButtonBase.ClickEvent);
            AssociatedObject.RaiseEvent(routedEventArgs);
            e.Handled = routedEventArgs.Handled;
        }
    }
}
