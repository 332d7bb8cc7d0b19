/*
 * Orders items for a ListCollectionView's CustomSort by passing CloudItemViewModel.CompareTo the
 * chosen property name and an ascending flag. The object overload casts both items with as, so any
 * item of another type arrives as null.
 */
using System.Collections;
using System.ComponentModel;

namespace Ixnemex.Best.Cloud.ViewModel {
	internal class ListItemComparer : IComparer {
		private string _prop2Compare;
		private ListSortDirection _direction;

		public ListItemComparer(string prop2Compare, ListSortDirection direction) {
			_prop2Compare = prop2Compare;
			_direction = direction;
		}

		public int Compare(CloudItemViewModel x, CloudItemViewModel y) {
			return x.CompareTo(y, _prop2Compare, _direction == ListSortDirection.Ascending ? true : false);
		}

		public int Compare(object x, object y) {
			return Compare(x as CloudItemViewModel, y as CloudItemViewModel);
		}
	}
}
