/*
 * Draws grid lines between the cells of a RecyclerView grid. GetItemOffsets reserves a gap to the
 * left of every cell outside the first column and above every cell outside the first row. OnDraw
 * then paints one drawable into each column gap and the other into each row gap, placing them from
 * the bounds of the currently attached child views.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;


namespace teldetor.Droid.Utils
{
    /// <summary>
    /// This class creates line dividers for a RecyclerView.GridLayoutManager for discover screen.
    /// </summary>
    public class GridItemDivider : RecyclerView.ItemDecoration
    {
        private Drawable _horizontalDivider;
        private Drawable _verticalDivider;
        private int _numColumns;

        /// <summary>
        /// numColumns must be above zero, because both the offsets and the drawing divide by it or
        /// take it modulo.
        /// </summary>
        public GridItemDivider(Drawable horizontalDivider, Drawable verticalDivider, int numColumns)
        {
            _horizontalDivider = horizontalDivider;
            _verticalDivider = verticalDivider;
            _numColumns = numColumns;
        }

        public override void OnDraw(Canvas canvas, RecyclerView parent, RecyclerView.State state)
        {
            DrawHorizontalDividers(canvas, parent);
            DrawVerticalDividers(canvas, parent);
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            base.GetItemOffsets(outRect, view, parent, state);

            // With 3 columns, position 2 gets only a left gap (2 % 3 = 2, and 2 < 3), while
            // position 4 gets a left gap and a top gap.
            if (parent.GetChildAdapterPosition(view) % _numColumns != 0)
            {
                outRect.Left = _horizontalDivider.IntrinsicWidth;
            }
            if (parent.GetChildAdapterPosition(view) >= _numColumns)
            {
                outRect.Top = _verticalDivider.IntrinsicHeight;
            }
        }

        private void DrawHorizontalDividers(Canvas canvas, RecyclerView parent)
        {
            // ChildCount counts only the attached child views, not every adapter item, and child
            // indices run in layout order.
            int itemCount = parent.ChildCount;
            int rowCount = itemCount / _numColumns;
            var restOfRow = itemCount % _numColumns; // for last column

            // Each pass draws one column gap, running from the top of child i down to the bottom
            // of the last child in that column.
            for (int i = 1; i < _numColumns && i < itemCount; i++)
            {
                int view2;
                if (i < restOfRow)
                {
                    // Columns that reach into a partial last row end there. With 8 children and 3
                    // columns (rowCount 2, restOfRow 2), column 1 ends at child 7, while column 2
                    // ends at child 5.
                    view2 = i + (rowCount * _numColumns);
                }
                else
                {
                    view2 = i + ((rowCount - 1) * _numColumns);
                }

                View view1 = parent.GetChildAt(i);
                View view22 = parent.GetChildAt(view2);

                int top = view1.Top;
                int left = view1.Left;
                // The bounds span from the child's left edge back by the divider width, which
                // fills the left gap reserved in GetItemOffsets.
                int right = left - _horizontalDivider.IntrinsicWidth;
                int bottom = view22.Bottom;

                _horizontalDivider.SetBounds(right, top, left, bottom);
                _horizontalDivider.Draw(canvas);
            }
        }

        private void DrawVerticalDividers(Canvas canvas, RecyclerView parent)
        {
            int itemCount = parent.ChildCount;
            // Integer division counts only full rows; with 7 children and 3 columns the loop runs
            // just for i = 1, using children 3 to 5.
            int Rowcount = itemCount / _numColumns;

            for (int i = 1; i < Rowcount; i++)
            {
                int v2;
                if (i == Rowcount)
                { // last row
                    v2 = parent.ChildCount - 1;
                }
                else
                {
                    v2 = (i * _numColumns) + (_numColumns - 1);
                }
                View view1 = parent.GetChildAt(i * _numColumns);
                View view2 = parent.GetChildAt(v2);

                int left = view1.Left;
                int top = view1.Top;
                // The line fills the strip above the row, from the top of the row's first child up
                // by the divider height, which matches the top offset.
                int bottom = top - _verticalDivider.IntrinsicHeight;
                int right = view2.Right;

                _verticalDivider.SetBounds(left, bottom, right, top);
                _verticalDivider.Draw(canvas);
            }
        }
    }
}
