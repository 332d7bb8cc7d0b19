/*
 * Searches a WPF visual tree depth-first for the first element whose runtime type equals the given
 * type exactly, so subclasses don't match.
 */
using System.Windows;
using System.Windows.Media;

namespace Ixnemex.Best.Common.Utilities;

/// <summary>
/// Utility class for navigating the visual tree.
/// </summary>
public class VisualTreeUtility {
    public VisualTreeUtility() {
    }

    public static Visual? GetDescendantByType(Visual? element, Type type) {
        if(element is null) {
            return null;
        } else if(element.GetType() == type) {
            return element;
        }
        // A FrameworkElement gets its template applied first, so templated children exist before
        // counting.
        Visual? foundElement = null;
        (element as FrameworkElement)?.ApplyTemplate();
        // Children are searched in index order, and the first match ends the loop.
        for(int i = 0; i < VisualTreeHelper.GetChildrenCount(element as DependencyObject); i++) {
            foundElement = GetDescendantByType(VisualTreeHelper.GetChild(element as DependencyObject, i) as Visual, type);
            if(foundElement is not null) {
                break;
            }
        }

        return foundElement;
    }
}
