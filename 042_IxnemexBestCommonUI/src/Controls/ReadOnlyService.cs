/*
 * Holds a boolean attached value, false by default, that DataGridRowReadOnlyBehavior reads on each
 * row to decide whether editing may begin.
 */
using System.Windows;

namespace Ixnemex.Best.Common.UI.Controls
{
    /// <summary>
    /// Enable read only behavior for datagridrow if ReadOnlyService.IsReadOnly is set to true
    /// </summary>
    public class ReadOnlyService : DependencyObject
    {
        /// <summary>
        /// The property is registered under the name ReadOnlyService rather than IsReadOnly and is
        /// kept private, so only these accessors reach it.
        /// </summary>
        private static readonly DependencyProperty BehaviorProperty =
            DependencyProperty.RegisterAttached(
                nameof(ReadOnlyService),
                typeof(bool),
                typeof(ReadOnlyService),
                new FrameworkPropertyMetadata(false));

        public static bool GetIsReadOnly(DependencyObject d)
        {
            return (bool)d.GetValue(BehaviorProperty);
        }

        public static void SetIsReadOnly(DependencyObject d, bool value)
        {
            d.SetValue(BehaviorProperty, value);
        }
    }
}
