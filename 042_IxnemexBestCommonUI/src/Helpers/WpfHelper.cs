/*
 * Lazily yields every object of type T in the logical tree below current, current included, in
 * depth-first order with each parent before its children. Enumeration is deferred, so nothing is
 * walked until the caller iterates.
 */
using System.Collections.Generic;
using System.Windows;

namespace Ixnemex.Best.Common.UI.Helpers
{
    public class WpfHelper
    {
        public static IEnumerable<T> WalkDownLogicalTree<T>(object current) where T: DependencyObject
        {
                if(current is T currentT)
                {
                    yield return currentT;
                }

                // Logical children need not be DependencyObjects, for example plain content
                // strings; those are leaves and are not descended into.
                var dependencyObject = current as DependencyObject;

                if(dependencyObject is DependencyObject dependencyObjectNotNull && dependencyObject != null)
                    foreach (var child in LogicalTreeHelper.GetChildren(dependencyObjectNotNull))
                    {
                        foreach (var childOfChild in WalkDownLogicalTree<T>(child))
                        {
                            yield return childOfChild;
                        }
                    }
        }
    }
}
