/*
 * Lets a ListView's GridView columns with no set width share whatever room the fixed-width columns
 * leave over. Coercing AutoStretch on a ListView hooks its Loaded and SizeChanged events, and both
 * handlers run EqualColumnizeListView. The first run stores the columns whose Width was NaN in the
 * ListView's Tag. Later runs reuse that list, so those columns still stretch after they have been
 * given a width. MaxWidth, attached to a GridViewColumn, caps the width a stretched column can
 * get.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Ixnemex.Best.Common.UI.Extensions
{
    public class ListViewColumns : DependencyObject
    {
        /// <summary>
        /// Defaults to true, and the coerce callback is what subscribes or unsubscribes the resize
        /// handlers.
        /// </summary>
        public static readonly DependencyProperty AutoStretchProperty =
            DependencyProperty.RegisterAttached("AutoStretch",
                typeof(bool),
                typeof(ListViewColumns),
                new PropertyMetadata(true, null, OnCoerceAutoStretch));

        /// <summary>
        /// NaN means no cap; any other value is an upper bound for the stretched width.
        /// </summary>
        public static readonly DependencyProperty MaxWidthProperty =
            DependencyProperty.RegisterAttached("MaxWidth",
                typeof(double),
                typeof(ListViewColumns),
                new PropertyMetadata(double.NaN, null));

        public static bool GetAutoStretch(DependencyObject o)
        {
            return (bool)o.GetValue(AutoStretchProperty);
        }

        public static void SetAutoStretch(DependencyObject o, bool value)
        {
            o.SetValue(AutoStretchProperty, value);
        }

        public static double GetMaxWidth(DependencyObject o)
        {
            return (double)o.GetValue(MaxWidthProperty);
        }

        public static void SetMaxWidth(DependencyObject o, double value)
        {
            o.SetValue(MaxWidthProperty, value);
        }

        /// <summary>
        /// Coercion can run more than once for the same ListView; each run removes the handlers
        /// and adds them back only when the value is true.
        /// </summary>
        public static object OnCoerceAutoStretch(DependencyObject source, object value)
        {
            if (source is ListView myListView)
            {
                // Unsubscribing first means repeated coercion never leaves two copies of either
                // handler attached.
                myListView.Loaded -= listView_Loaded;
                myListView.SizeChanged -= listView_SizeChanged;
                if ((bool)value)
                {
                    myListView.Loaded += listView_Loaded;
                    myListView.SizeChanged += listView_SizeChanged;
                }
            }
            else
            {
                // Setting this on anything other than a ListView fails here instead of being
                // silently ignored.
                throw new ArgumentException("Only the ListView object can use this property!");
            }

            return value;
        }

        private static void listView_Loaded(object sender, RoutedEventArgs e)
        {
            
            if (sender is ListView myListView)
            {
               EqualColumnizeListView(myListView);
            }
        }

        private static void listView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            
            if (sender is ListView myListView)
            {
                // Resizes that happen before the control is loaded are skipped, because the Loaded
                // handler does the first pass.
                if (myListView.IsLoaded)
                {
                    EqualColumnizeListView(myListView);
                }
            }
        }

        private static void EqualColumnizeListView(ListView myListView)
        {
            if (myListView.View is GridView myGridView)
            {
                if (myGridView.Columns.Count > 0)
                {
                    // Tag doubles as the cache; if it holds anything other than this list, the
                    // cast gives null and Tag is overwritten.
                    List<GridViewColumn>? listColumnsUnsized = myListView.Tag as List<GridViewColumn>;

                    if (listColumnsUnsized == null)
                    {
                        listColumnsUnsized = new List<GridViewColumn>();

                        foreach (GridViewColumn gvc in myGridView.Columns)
                        {
                            // A NaN width is how the GridView marks a column that sizes itself.
                            if (double.IsNaN(gvc.Width))
                            {
                                listColumnsUnsized.Add(gvc);
                            }
                        }

                        myListView.Tag = listColumnsUnsized;
                    }

                    double totalWidth = 0;

                    // Only columns outside the cached list count as fixed and have their rendered
                    // widths summed.
                    foreach (GridViewColumn gvc in myGridView.Columns)
                    {
                        if (!listColumnsUnsized.Contains(gvc))
                        {
                            totalWidth += gvc.ActualWidth;
                        }
                    }

                    if (myListView.ActualWidth > totalWidth)
                    {
                        // Example: a ListView 600 wide, fixed columns taking 200, and two
                        // stretched columns gives 200 each. With an empty list the loop below
                        // never runs, so the division by zero has no effect.
                        double newWidth = (myListView.ActualWidth - totalWidth) / listColumnsUnsized.Count;

                        foreach (GridViewColumn gvc in listColumnsUnsized)
                        {
                            // A flat 24 is taken off each share; with the numbers above each
                            // column is set to 176.
                            var width = newWidth - 24;
                            // A share smaller than 24 leaves that column's width as it was.
                            if (width >= 0)
                            {
                                double columnMaxWidth = GetMaxWidth(gvc);
                                // Example: a MaxWidth of 150 with a share of 176 sets 150, and the
                                // extra space is left unused.
                                gvc.Width = double.IsNaN(columnMaxWidth) ? width : Math.Min(columnMaxWidth, width);
                            }
                        }
                    }
                }
            }
        }
    }
}
