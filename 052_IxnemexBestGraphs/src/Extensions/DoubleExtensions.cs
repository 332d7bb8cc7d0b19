namespace Ixnemex.Best.Graphs.Extensions {
    public static class DoubleExtensions {
        /// <summary>
        /// Returns true only for a present, finite number; null, NaN, positive infinity and
        /// negative infinity all give false.
        /// </summary>
        public static bool IsGraphable(this double? @this) {
            if (@this.HasValue) {
                if (!double.IsNaN(@this.Value)) {
                    return !double.IsInfinity(@this.Value);
                }

                return false;
            }

            return false;
        }
    }
}
