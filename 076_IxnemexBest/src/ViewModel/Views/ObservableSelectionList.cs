using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

namespace Ixnemex.Best.ViewModel.Views {
    /// <summary>
    /// Re-declares INotifyPropertyChanged, which ObservableCollection already implements.
    /// </summary>
    public class ObservableSelectionList : ObservableCollection<Selection>, INotifyPropertyChanged {
        public ObservableSelectionList()
        {
        }

        public void Localize()
        {
            foreach (var item in this.Items) {
                item.Localize();
            }
        }

        // Fires when some of the items in the list are selected or deselected
        public event EventHandler SelectionChange;

        /// <summary>
        /// Convert list of selections to string by concatenating the titles of all items that are selected.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (var item in this.Items) {
                if (item.IsSelected) {
                    sb.Append(item.Title);
                    sb.Append(", ");
                }
            }

            // Trims the trailing ", " left after the last selected title; with nothing selected
            // the result is empty.
            return sb.ToString().TrimEnd(',', ' ');
        }

        /// <summary>
        /// Redirect so we can be informed when the selection state of items change.
        /// </summary>
        /// <param name="item"></param>
        public new void Add(Selection item)
        {
            base.Add(item);
            item.Change += SomeSelectionChanged;
        }

        private void SomeSelectionChanged(Object s, EventArgs e)
        {
            // Collapses every item change into one event that has the list as its sender and
            // carries no details.
            this.SelectionChange?.Invoke(this, EventArgs.Empty);
        }
    }
}
