/*
 * Shows two sortable file lists and ends on messenger notifications: Ok under Notification sets
 * DialogResult to true, and under NotificationCancel it only closes the window. Clicking a column
 * header sorts by the header's Tag, flips direction on a repeat click and draws a SortAdorner
 * arrow on that header. The main list sorts through a ListItemComparer set as CustomSort on the
 * ItemsView resource's view, and the shared list through a SortDescription. Each list keeps its
 * own current header and adorner.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Cloud.ViewModel;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace Ixnemex.Best.Cloud.Dialogs {
	public partial class CloudFilesDialog : MetroWindow {
		public CloudFilesDialog() {
			InitializeComponent();
			WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Token.Notification, (r, m) => {
				if (m.Notification != NotificationHandler.Ok)
					return;
				DialogResult = true;
			});
			WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Token.NotificationCancel, (r, m) => {
				if (m.Notification != NotificationHandler.Ok)
					return;
				Close();
			});
		}

		private void WindowEx_Closing(object sender, CancelEventArgs e) {
			WeakReferenceMessenger.Default.UnregisterAll(this);
		}


		/// <summary>
		/// Holds the header now sorting the main list and the adorner drawn on it. Both stay null
		/// until the first click, and the adorner's Direction is the current sort direction.
		/// </summary>
		private GridViewColumnHeader _listViewSortCol = null;
		private SortAdorner _listViewSortAdorner = null;

		private GridViewColumnHeader _sharedListViewSortCol = null;
		private SortAdorner _sharedListViewSortAdorner = null;

		private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e) {

			var column = (sender as GridViewColumnHeader);

			string sortBy = column.Tag.ToString();
			if (_listViewSortCol != null) {
				AdornerLayer.GetAdornerLayer(_listViewSortCol).Remove(_listViewSortAdorner);
			}

			ListSortDirection newDir = ListSortDirection.Ascending;
			// Only a repeat click on a header that is already ascending flips it to descending. A
			// different column, or one already descending, goes back to ascending.
			if (_listViewSortCol == column && _listViewSortAdorner.Direction == newDir)
				newDir = ListSortDirection.Descending;

			_listViewSortCol = column;
			_listViewSortAdorner = new SortAdorner(_listViewSortCol, newDir);
			AdornerLayer.GetAdornerLayer(_listViewSortCol).Add(_listViewSortAdorner);

			// The new comparer replaces any earlier one, so only the clicked column orders the
			// view. If the resource is missing, the arrow changes but the order does not.
			var cds = FindResource("ItemsView") as CollectionViewSource;
			if (cds != null)
				(cds.View as ListCollectionView).CustomSort = new ListItemComparer(sortBy, newDir);
		}

		private void GridViewColumnHeaderShared_Click(object sender, RoutedEventArgs e) {

			var column = (sender as GridViewColumnHeader);

			string sortBy = column.Tag.ToString();
			if (_sharedListViewSortCol != null) {
				AdornerLayer.GetAdornerLayer(_sharedListViewSortCol).Remove(_sharedListViewSortAdorner);
				// Clears the old sort so the list sorts by one key only, the property named by the
				// new header's Tag.
				SharedFilesList.Items.SortDescriptions.Clear();
			}

			ListSortDirection newDir = ListSortDirection.Ascending;
			if (_sharedListViewSortCol == column && _sharedListViewSortAdorner.Direction == newDir)
				newDir = ListSortDirection.Descending;

			_sharedListViewSortCol = column;
			_sharedListViewSortAdorner = new SortAdorner(_sharedListViewSortCol, newDir);
			AdornerLayer.GetAdornerLayer(_sharedListViewSortCol).Add(_sharedListViewSortAdorner);
			SharedFilesList.Items.SortDescriptions.Add(new SortDescription(sortBy, newDir));
		}
	}

	public class SortAdorner : Adorner {

		private ListSortDirection _direction;

		public ListSortDirection Direction {
			get { return _direction; }
			private set { _direction = value; }
		}

		public SortAdorner(UIElement element, ListSortDirection dir)
			: base(element) {
			Direction = dir;
		}

		private static Geometry _upGeometry = Geometry.Parse("M 0 5 L 5 0 L 10 5 Z");
		private static Geometry _downGeometry = Geometry.Parse("M 0 0 L 5 5 L 10 0 Z");

		protected override void OnRender(DrawingContext drawingContext) {
			base.OnRender(drawingContext);

			// Headers narrower than 20 get no arrow.
			if (AdornedElement.RenderSize.Width < 20)
				return;

			// Places the 10-by-5 triangle 15 units from the right edge and centres it vertically.
			// For example, a 100-by-25 header gets an offset of (85, 10).
			TranslateTransform transform = new TranslateTransform
					(
							AdornedElement.RenderSize.Width - 15,
							(AdornedElement.RenderSize.Height - 5) / 2
					);
			drawingContext.PushTransform(transform);

			Geometry geometry = _upGeometry;
			if (_direction == ListSortDirection.Descending)
				geometry = _downGeometry;
			drawingContext.DrawGeometry(Brushes.Black, null, geometry);

			drawingContext.Pop();
		}

	}
}
