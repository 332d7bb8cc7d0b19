using System;

namespace Ixnemex.Comm.Core.Operation
{
    /// <summary>
    /// A progress that maps the [0..1] range onto a sub-interval of a given <see cref="OperationProgress"/>.
    /// </summary>
    public class PartialProgress
    {
        public readonly OperationProgress Progress;
        public readonly double Start;
        public readonly double End;
        public readonly double Delta;

        public PartialProgress(OperationProgress progress, double start, double end)
        {
            if (start < 0 || start > 1) throw new System.ArgumentException($"{nameof(start)} must be in the range [0..1].");
            if (end < 0 || end > 1) throw new System.ArgumentException($"{nameof(end)} must be in the range [0..1].");
            if (start > end) throw new System.ArgumentException($"{nameof(start)} must be less that or equal to {nameof(end)}.");

            Progress = progress ?? throw new System.ArgumentNullException(nameof(progress));
            Start = start;
            End = end;
            // Delta can be 0 when start equals end, so every reported value then maps to start.
            Delta = end - start;
        }

        /// <summary>
        /// Calculates a partial progress value according [this.Start + p * this.Delta].
        /// </summary>
        /// <param name="p">A progress value.</param>
        public void Invoke(double p, string s)
            => Progress(Start + p * Delta, s);

        /// <summary>
        /// Lets a PartialProgress be passed wherever an OperationProgress is expected. The mapping
        /// is not clamped, so p outside [0..1] reports outside the sub-interval: with start 0.2 and
        /// end 0.6, p = 0.5 reports 0.4.
        /// </summary>
        public static implicit operator OperationProgress(PartialProgress pp)
            => (p, s) => pp.Invoke(p, s);
    }

    /// <summary>
    /// Sub-ranges always map onto the root progress, not onto the partial one they were derived
    /// from.
    /// </summary>
    public static class OperationProgressHelpers
    {
        /// <summary>
        /// Creates a partial progress from a given progress invoker.
        /// </summary>
        /// <param name="this"></param>
        /// <param name="start">Start of the progress interval.</param>
        /// <param name="end">End of the progress interval.</param>
        public static PartialProgress Partial(this OperationProgress @this, double start, double end)
            => new PartialProgress(@this, start, end);

        /// <summary>
        /// Creates a partial progress from a given progress invoker, starting at zero.
        /// </summary>
        /// <param name="this"></param>
        /// <param name="end">End of the progress interval.</param>
        public static PartialProgress ZeroTo(this OperationProgress @this, double end)
            => new PartialProgress(@this, 0, end);

        /// <summary>
        /// Creates a new <see cref="PartialProgress"/> clamped in [0.0 .. 1.0].
        /// The new <see cref="PartialProgress"/> starts where the caller <see cref="PartialProgress"/> ends.
        /// </summary>
        /// <param name="this"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static PartialProgress ContinueTo(this PartialProgress @this, double end)
            => new PartialProgress(@this.Progress, @this.End, Math.Max(@this.End, Math.Min(end, 1.0)));

        /// <summary>
        /// Creates an <see cref="OperationProgress"/> from a <see cref="PartialProgress"/> that goes from <see cref="PartialProgress.End"/> to <see cref="PartialProgress.Progress"/>'s end.
        /// </summary>
        /// <param name="this"></param>
        /// <returns></returns>
        public static OperationProgress ToEnd(this PartialProgress @this)
            => new PartialProgress(@this.Progress, @this.End, 1.0);
    }
}
