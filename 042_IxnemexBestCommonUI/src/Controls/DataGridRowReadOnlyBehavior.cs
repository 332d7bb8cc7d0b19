/*
 * Cancels editing of DataGrid rows whose ReadOnlyService.IsReadOnly attached value is true, by
 * listening to BeginningEdit from attach until detach.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Ixnemex.Best.Common.UI.Controls
{
    public class DataGridRowReadOnlyBehavior : Behavior<DataGrid>
    {
        protected override void OnAttached()
        {
            base.OnAttached();

            if (AssociatedObject == null)
                throw new InvalidOperationException ("This behavior may only be added to a datagrid");

            AssociatedObject.BeginningEdit += AssociatedObject_BeginningEdit;
        }

        private void AssociatedObject_BeginningEdit (object sender, DataGridBeginningEditEventArgs e)
        {
            // Only the row's flag is read, so every cell edit in a flagged row is refused,
            // whatever column it is in.
            if (ReadOnlyService.GetIsReadOnly(e.Row))
                e.Cancel = true;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.BeginningEdit -= AssociatedObject_BeginningEdit;
        }
    }
}
