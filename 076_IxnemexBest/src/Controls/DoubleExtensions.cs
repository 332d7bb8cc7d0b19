namespace Ixnemex.Best.Controls {
    internal static class DoubleExtensions {
        /// <summary>
        /// True for a finite number; NaN and infinity cannot be placed on the canvas.
        /// </summary>
        internal static bool IsNumeric(double value) {
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }
    }
}
