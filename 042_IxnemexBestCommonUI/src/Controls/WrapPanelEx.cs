using System;
using System.Windows;
using System.Windows.Controls;

namespace Ixnemex.Best.Common.UI.Controls {

    public class WrapPanelEx : Panel {
        private int _visibleColumnsPerRow;
        private int _rows;
        private double _maxWidth;
        private double[] _rowHeights;
        private double _spaceX = 0;
        private double _spaceY;

        public WrapPanelEx() {
            _rows = 0;
            _visibleColumnsPerRow = 0;
            _maxWidth = 0;
            _spaceY = 20; // default vertical spacing
        }

        /// <summary>
        /// Implement our own size/layout calculations.</summary>
        protected override Size MeasureOverride(Size availableSize) {
            var size = new Size(0, 0);

            try {
                // With unbounded width nothing is recalculated; size stays 0 and arrange reuses
                // the previous measure's fields.
                if (!Double.IsPositiveInfinity(availableSize.Width)) {
                    //calculate how many columns can fit
                    double currentRowHeight = 0;
                    double totalRowHeight = 0;

                    _maxWidth = 0;
                    foreach (UIElement child in Children) {
                        child.Measure(availableSize);
                        _maxWidth = Math.Max(_maxWidth, child.DesiredSize.Width);
                    }

                    // At least one column, so a child wider than the panel still gets a row of its
                    // own.
                    _visibleColumnsPerRow = Math.Max((int)Math.Floor((availableSize.Width) / (_maxWidth)), 1);
                    if (Children.Count < _visibleColumnsPerRow) {
                        _visibleColumnsPerRow = Children.Count;
                    }

                    _rows = (int)Math.Ceiling((double)Children.Count / _visibleColumnsPerRow);
                    if (_rows < 0) {
                        _rows = 0;
                    }

                    // It's going to fit, but will there be enough room for the items?
                    // For ex: there are 8 items, 7 fit, and it calculates 8 / 7 = 2 rows,
                    // but then there is only 1 item in the 2'nd row. That's just dumb. Recalc.
                    while (_visibleColumnsPerRow > 0 && ((_rows * (_visibleColumnsPerRow - 1)) >= Children.Count)) {
                        // Rows stay fixed while columns shrink to the fewest that still hold every
                        // item. With 8 items and 7 fitting, 2 rows: 7→6→5→4, stopping since 2*3 <
                        // 8, so two rows of 4.
                        _visibleColumnsPerRow--;
                    }

                    _rowHeights = new double[_rows];
                    for (var row = 0; row < _rows; row++) {
                        currentRowHeight = 0;

                        for (var col = 0; col < _visibleColumnsPerRow; col++) {
                            var itemIndex = row * _visibleColumnsPerRow + col;
                            if (itemIndex >= Children.Count) {
                                break;
                            }

                            var e = Children[itemIndex];
                            currentRowHeight = Math.Max(currentRowHeight, e.DesiredSize.Height);
                        }

                        _rowHeights[row] = currentRowHeight;
                        totalRowHeight += currentRowHeight;
                    }

                    // Leftover width is split into columns + 1 equal gaps, so the edges get the
                    // same gap as between items. Width 500, widest 100, 4 columns: (500 - 400) / 5
                    // = 20.
                    _spaceX = (availableSize.Width - (_maxWidth * _visibleColumnsPerRow))
                        / (_visibleColumnsPerRow + 1);

                    // One vertical gap is added per row, including after the last. Two rows 50
                    // high with gap 20: 140.
                    size = new Size(availableSize.Width, totalRowHeight + (_rows * _spaceY));
                }
            } catch (Exception) {
                // Bug in here when minimizing window, weird window messages cause a crash. Just ignore it for now.
            }

            return size;
        }

        protected override Size ArrangeOverride(Size finalSize) {
            // Zero columns means there are no children, and nothing is arranged.
            if (_visibleColumnsPerRow > 0) {

                double currentX = _spaceX; // Have some horizontal space on the left
                double currentY = 0;

                for (var row = 0; row < _rows; row++) {
                    for (var col = 0; col < _visibleColumnsPerRow; col++) {
                        var itemIndex = row * _visibleColumnsPerRow + col;
                        if (itemIndex >= Children.Count) {
                            break;
                        }

                        var e = Children[itemIndex];
                        // Every item gets a slot as wide as the widest child.
                        e.Arrange(
                            new Rect(
                                currentX,
                                currentY,
                                _maxWidth,
                                e.DesiredSize.Height
                                )
                            );

                        currentX += _maxWidth + _spaceX; // Allow for horizontal spacing between each item
                    }

                    // Start next row
                    currentX = _spaceX; // Have some horizontal space on the left
                    currentY += _rowHeights[row] + _spaceY; // Allow for some vertical space between each row
                }
            }

            return finalSize;
        }
    }
}
